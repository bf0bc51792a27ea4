/*
 * Init shows RIGHT and hides WRONG, or the reverse, according to the given state, so exactly one
 * icon is active.
 */
namespace DrawIn
{
    public class UIResultPanel : UIBasePanel
    {
        public void Init(IconController.ICONSTATE state)
        {
            transform.Find("RIGHT").gameObject.SetActive(state == IconController.ICONSTATE.RIGHT);
            transform.Find("WRONG").gameObject.SetActive(state == IconController.ICONSTATE.WRONG);
        }
    }
}
