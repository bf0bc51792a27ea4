/*
 * Loads UI panels from resource paths under the canvas root held by GameManager, and keeps the
 * menu and game panels for later use. Init must run first, because it stores the root and builds
 * both kept panels, and the setters and forwarding methods below rely on them. Hiding moves a
 * panel to 10000,10000 instead of deactivating it. Showing moves it back to the origin and
 * refreshes its contents. The main, result and tutorial panels are loaded fresh on each call and
 * are not kept.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DrawIn
{
    public class GameUIController : MonoBehaviour
    {
        const string UI_MENU_PANEL = "UI/UIMenuPanel";
        const string UI_GAME_PANEL = "UI/UIGamePanel";
        const string UI_RESULT_PANEL = "UI/UIResultPanel";
        const string UI_MAIN_PANEL = "UI/UIMainPanel";
        const string UI_TUTORIAL_PANEL = "UI/UIToturialPanel";

        private Transform _uiCanvaRoot;

        private UIDrawInMenuPanel _UIMenuPanel;
        private UIDrawInGamePanel _UIGamePanel;

        public void Init()
        {
            // This is stored before the panels load, because every LoadUI call below receives it
            // as the parent argument.
            _uiCanvaRoot = GameManager.Instance.uiCanvaRoot;

            // init Menu Panel
            InitMenuPanel();

            // init Game Panel
            InitGamePanel();
        }

        public void InitMenuPanel()
        {
            Transform menuPanel = ResourceHelper.LoadUI(UI_MENU_PANEL, _uiCanvaRoot);
            _UIMenuPanel = menuPanel.GetComponent<UIDrawInMenuPanel>();
            _UIMenuPanel.Init();
            // The panel starts hidden, and callers reveal it later with SetMenuPanelVisbile(true).
            SetMenuPanelVisbile(false);
        }

        public void SetMenuPanelVisbile(bool isVisbile)
        {
            if (isVisbile)
            {
                _UIMenuPanel.transform.localPosition = new Vector2(0, 0);
                _UIMenuPanel.RefershAllItems();
            }
            else
            {
                // The panel is pushed far off-screen rather than disabled, so its GameObject stays
                // active while hidden.
                _UIMenuPanel.transform.localPosition = new Vector2(10000, 10000);
            }
        }

        public void InitGamePanel()
        {
            Transform gamePanel = ResourceHelper.LoadUI(UI_GAME_PANEL, _uiCanvaRoot);
            _UIGamePanel = gamePanel.GetComponent<UIDrawInGamePanel>();
            _UIGamePanel.Init();
            SetGamePanelVisbile(false);
        }

        public void SetGamePanelVisbile(bool isVisbile)
        {
            if (isVisbile)
            {
                _UIGamePanel.transform.localPosition = new Vector2(0, 0);
                _UIGamePanel.UpdateNoAdsUI();
            }
            else
            {
                _UIGamePanel.transform.localPosition = new Vector2(10000, 10000);
            }
        }

        /// <summary>
        /// 打开主界面
        /// </summary>
        public void ShowMainUIPanel()
        {
            Transform mainPanel = ResourceHelper.LoadUI(UI_MAIN_PANEL, _uiCanvaRoot);
            UIDrawInMainPanel panel = mainPanel.GetComponent<UIDrawInMainPanel>();
            panel.Init();
        }

        /// <summary>
        /// 打开结果面板
        /// </summary>
        public void ShowResultUIPanel(IconController.ICONSTATE state)
        {
            // A new instance is loaded on every call, and the given state is passed to its Init.
            Transform resultPanel = ResourceHelper.LoadUI(UI_RESULT_PANEL, _uiCanvaRoot);
            UIResultPanel panel = resultPanel.GetComponent<UIResultPanel>();
            panel.Init(state);
        }

        public void ShowGameResultImage()
        {
            Texture resultTexture = ScoreManager.Instance.GetResultTexture();
            _UIGamePanel.ShowImage(resultTexture);
        }


        /// <summary>
        /// This and the next two methods forward to the stored game panel, so they need
        /// InitGamePanel to have run first, otherwise _UIGamePanel is null.
        /// </summary>
        public void SetGamePanelButtonEnable(bool enable)
        {
            _UIGamePanel.SetButtonEnable(enable);
        }

        public void PlayGamePanelAnimation(IconController.ICONSTATE state)
        {
            _UIGamePanel.PlayAnimation(state);
        }

        public void UpdateGamePanelLevel(string TID)
        {
            _UIGamePanel.UpdateLevel(TID);
        }

        public void ShowTutorialPanel()
        {
            Transform tutorialPanel = ResourceHelper.LoadUI(UI_TUTORIAL_PANEL, _uiCanvaRoot);
            UIToturialPanel panel = tutorialPanel.GetComponent<UIToturialPanel>();
            panel.Init();
        }

    }
}
