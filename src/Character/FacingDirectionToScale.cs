/*
 * Flips a target transform horizontally to match a FacingDirection: while enabled it listens for
 * that component's change-to-left event. On each callback it sets the sign of the x scale from the
 * flag and keeps its size.
 */
using Entity.Hit;
using UnityEngine;

namespace Character {
    public class FacingDirectionToScale : MonoBehaviour {
        [SerializeField] private Transform targetTransform;
        [SerializeField] private FacingDirection _facingDirection;
        
        private void OnEnable() {
            _facingDirection.AddOnChangeToLeftEvent(SetScaleFrom);
        }

        private void OnDisable() {
            _facingDirection.RemoveOnChangeToLeftEvent(SetScaleFrom);
        }

        private void SetScaleFrom(bool isFacingLeft) {
            float scaleX;
            Vector3 scale = targetTransform.localScale;
            
            // Abs keeps the width, so repeated calls with the same flag change nothing; x = 2
            // becomes -2 facing left and 2 facing right.
            if (isFacingLeft) {
                scaleX = -1f * Mathf.Abs(scale.x);
            }
            else {
                scaleX = Mathf.Abs(scale.x);
            }

            targetTransform.localScale = new Vector3(scaleX, scale.y, scale.z);
        }
    }
}
