/*
 * Holds only the ICONSTATE enum, whose RIGHT or WRONG value selects an icon.
 */
namespace DrawIn
{
    public class IconController
    {
        public enum ICONSTATE { RIGHT, WRONG }
    }
}
