/*
 * Keeps the last awakened instance in the static Instance field; on Start it initialises the UI
 * controller and shows the main panel, so uiController must be set before Start runs.
 */
using UnityEngine;

namespace DrawIn
{
    public class GameManager : MonoBehaviour
    {
        public static GameManager Instance;

        public Transform uiCanvaRoot;
        public LineController lineController;
        public GameUIController uiController;

        private void Awake()
        {
            Instance = this;
        }

        private void Start()
        {
            uiController.Init();
            uiController.ShowMainUIPanel();
        }
    }
}
