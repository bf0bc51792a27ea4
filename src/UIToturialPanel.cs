/*
 * Declares a tutorial panel type with no members beyond UIBasePanel.
 */
namespace DrawIn
{
    public class UIToturialPanel : UIBasePanel
    {
    }
}
