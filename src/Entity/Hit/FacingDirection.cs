/*
 * Broadcasts facing changes without storing them: SetValue passes true for left and false for
 * right to every subscribed action, and does nothing when none is subscribed.
 */
using System;
using UnityEngine;

namespace Entity.Hit {
    public class FacingDirection : ScriptableObject {
        private Action<bool> _onChangeToLeft;

        public void SetValue(bool isFacingLeft) {
            _onChangeToLeft?.Invoke(isFacingLeft);
        }

        public void AddOnChangeToLeftEvent(Action<bool> action) {
            _onChangeToLeft += action;
        }

        public void RemoveOnChangeToLeftEvent(Action<bool> action) {
            _onChangeToLeft -= action;
        }
    }
}
