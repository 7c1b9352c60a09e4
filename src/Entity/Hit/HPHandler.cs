/*
 * Holds a hit point value and tells listeners of each change as (old, new); InitiateValues resets
 * it to the max HP of the serialized defaults, which must be assigned first.
 */
using System;
using Character;
using UnityEngine;

namespace Entity.Hit {
    public class HPHandler : ScriptableObject {
        [SerializeField] private PlayerAttributeDefault _attributeDefault;

        private float _hp;
        private Action<float, float> _onHPChange;

        public void InitiateValues() {
            SetValue(_attributeDefault.maxHP);
        }

        /// <summary>
        /// Listeners fire even when the value does not change, and nothing clamps it, so negative
        /// or above-max values pass straight through.
        /// </summary>
        public void SetValue(float value) {
            float oldValue = _hp;
            _hp = value;
            _onHPChange?.Invoke(oldValue, value);
        }

        public void AddHPChangeEvent(Action<float, float> action) {
            _onHPChange += action;
        }

        public void RemoveHPChangeEvent(Action<float, float> action) {
            _onHPChange -= action;
        }
    }
}
