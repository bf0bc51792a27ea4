/*
 * Base panel type whose Init does nothing unless overridden.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DrawIn
{
    public class UIBasePanel : MonoBehaviour
    {
        public virtual void Init()
        {
        }
    }
}
