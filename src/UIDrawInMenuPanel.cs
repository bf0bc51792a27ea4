/*
 * Unlocks level buttons in order: the button at index i is interactable only while i is at most
 * the stored Level. For example, Level 1 enables the first two buttons.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DrawIn
{
    public class UIDrawInMenuPanel : UIBasePanel
    {
        public void RefershAllItems()
        {
            Button[] items = GetComponentsInChildren<Button>();
            int level = PlayerPrefs.GetInt("Level");
            for (int i = 0; i < items.Length; i++)
            {
                items[i].interactable = i <= level;
            }
        }
    }
}
