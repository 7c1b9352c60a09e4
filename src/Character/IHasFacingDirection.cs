/*
 * Declares an empty MonoBehaviour that adds no fields or behaviour.
 */
using UnityEngine;

namespace Character {
    public class IHasFacingDirection : MonoBehaviour {
        
    }
}
