/*
 * ScriptableObject asset, created from the asset menu, holding maxHP and iframeDuration.
 */
using UnityEngine;

namespace Character {
    [System.Serializable, CreateAssetMenu]
    public class PlayerAttributeDefault : ScriptableObject {
        public float maxHP;
        public float iframeDuration;
    }
}
