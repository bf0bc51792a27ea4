/*
 * Holds one shared instance that returns the current screen captured as a new texture.
 */
using UnityEngine;

namespace DrawIn
{
    public class ScoreManager
    {
        public static ScoreManager Instance = new ScoreManager();

        public Texture2D GetResultTexture()
        {
            return ScreenCapture.CaptureScreenshotAsTexture();
        }
    }
}
