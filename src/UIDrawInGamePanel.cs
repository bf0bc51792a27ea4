/*
 * Sets the state of named children of the game panel. Each method looks up a child by name (NoAds,
 * ResultImage, RIGHT, WRONG, Level) and changes its active state, texture or text. SetButtonEnable
 * instead changes every Button beneath the panel. Transform.Find gives null for a missing name, so
 * the prefab must contain these children.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DrawIn
{
    public class UIDrawInGamePanel : UIBasePanel
    {
        public void UpdateNoAdsUI()
        {
            // GetInt returns 0 for a key that was never set, so NoAds stays visible until a
            // nonzero value is stored.
            transform.Find("NoAds").gameObject.SetActive(PlayerPrefs.GetInt("NoAds") == 0);
        }

        public void ShowImage(Texture texture)
        {
            transform.Find("ResultImage").GetComponent<RawImage>().texture = texture;
        }

        public void SetButtonEnable(bool enable)
        {
            foreach (Button button in GetComponentsInChildren<Button>())
            {
                button.interactable = enable;
            }
        }

        public void PlayAnimation(IconController.ICONSTATE state)
        {
            // Both lines always run, so the icon that was not chosen is switched off and exactly
            // one of RIGHT and WRONG stays active.
            transform.Find("RIGHT").gameObject.SetActive(state == IconController.ICONSTATE.RIGHT);
            transform.Find("WRONG").gameObject.SetActive(state == IconController.ICONSTATE.WRONG);
        }

        public void UpdateLevel(string TID)
        {
            transform.Find("Level").GetComponent<Text>().text = TID;
        }
    }
}
