/*
 * Grants one last chance on an HPHandler: a drop from above 1 to below 1 is clamped to exactly 1
 * and raises _onLastChance.
 */
using System;
using Entity.Hit;
using UnityEngine;

namespace Character {
    public class HPSecondChance : MonoBehaviour {
        [SerializeField] private HPHandler _hpHandler;

        public Action _onLastChance;
        public Action _onChanceGone;

        private void OnEnable() {
            _hpHandler.AddHPChangeEvent(LastChance);
        }

        private void OnDisable() {
            _hpHandler.RemoveHPChangeEvent(LastChance);
        }

        private void LastChance(float oldValue, float newValue) {
            // From 5 to -3, HP becomes 1 and _onLastChance fires; a later 1 to 0 fires
            // _onChanceGone.
            if(oldValue > 1 && newValue < 1) {
                _hpHandler.SetValue(1);
                _onLastChance?.Invoke();
            }
            else if(oldValue == 1 && newValue <= 0) {
                _onChanceGone?.Invoke();
            }
        }
    }
}
