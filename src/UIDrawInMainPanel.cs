/*
 * Declares a panel type that adds no members to UIBasePanel.
 */
namespace DrawIn
{
    public class UIDrawInMainPanel : UIBasePanel
    {
    }
}
