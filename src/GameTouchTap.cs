/*
 * Turns touches on this object into line drawing through the shared line controller: a touch that
 * starts on it begins a stroke, and a touch released over it ends the stroke. Handlers join the
 * static EasyTouch events while enabled and leave them on disable or destroy.
 */
using UnityEngine;
using HedgehogTeam.EasyTouch;

namespace DrawIn
{
    public class GameTouchTap : MonoBehaviour
    {
        private void OnEnable()
        {
            EasyTouch.On_TouchStart += On_TouchStart;
            EasyTouch.On_TouchDown += On_TouchStay;
            EasyTouch.On_TouchUp += On_TouchUp;
        }

        private void OnDisable()
        {
            UnsubscribeEvent();
        }


        private void OnDestroy()
        {
            UnsubscribeEvent();
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing, so calling this from both
        /// OnDisable and OnDestroy does no harm.
        /// </summary>
        void UnsubscribeEvent()
        {
            // Unsubscribe the event
            EasyTouch.On_TouchStart -= On_TouchStart;
            EasyTouch.On_TouchDown -= On_TouchStay;
            EasyTouch.On_TouchUp -= On_TouchUp;
        }

        void On_TouchStart(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                GameManager.Instance.lineController.StartDraw();
            }
        }

        void On_TouchStay(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {

            }
        }

        void On_TouchUp(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                GameManager.Instance.lineController.FinishDraw();

            }
        }
    }
}
