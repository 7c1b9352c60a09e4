/*
 * Makes a player's hit colliders inactive for a set time. On Awake it initialises the HP handler's
 * values. StartIframe turns off every hit collider's GameObject and waits the given seconds. Then
 * it turns them back on, and only one such routine runs at a time.
 */
using System.Collections;
using UnityEngine;
using Entity.Hit;

namespace Character {
    public class PlayerIframeHandler : MonoBehaviour {
        [SerializeField] private HPHandler _hpHandler;
        [SerializeField] private Collider2D[] _hitColliders;

        private Coroutine _iframeRoutine;

        private void Awake() {
            _hpHandler.InitiateValues();
        }

        public void StartIframe(float iframeTime) {
            // Stopping the running routine restarts the timer; the colliders stay off because the
            // new routine turns them off again.
            if(_iframeRoutine != null) {
                StopCoroutine(_iframeRoutine);
            }
            
            _iframeRoutine = StartCoroutine(
                IE_IFrameRoutine(iframeTime)
            );
        }

        protected IEnumerator IE_IFrameRoutine(float iframeTime) {
            foreach (var hitCollider in _hitColliders) {
                hitCollider.gameObject.SetActive(false);
            }
            
            // The time is measured in scaled game time, so changes to Time.timeScale stretch or
            // shrink the window.
            yield return new WaitForSeconds(iframeTime);
            
            foreach (var hitCollider in _hitColliders) {
                hitCollider.gameObject.SetActive(true);
            }

            // Clearing the handle shows that no routine is running, so a later StartIframe has
            // nothing to stop.
            _iframeRoutine = null;
        }
    }
}
