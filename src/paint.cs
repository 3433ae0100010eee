/*
 * Builds tmpTexture as a pixel copy of originalTexture, then overwrites every row except the top
 * 40 with targetTexture's pixels, and uploads the result once with Apply.
 */
using UnityEngine;

public class paint : MonoBehaviour
{

    public Texture2D targetTexture;
    public Texture2D originalTexture;
    public Texture2D tmpTexture;

    void Start()
    {
        tmpTexture = new Texture2D(originalTexture.width, originalTexture.height);
        for (int y = 0; y < tmpTexture.height; y++)
        {
            for (int x = 0; x < tmpTexture.width; x++)
            {
                tmpTexture.SetPixel(x, y, originalTexture.GetPixel(x, y));
            }

        }
        
        print(tmpTexture.height);
      
        // Texture rows count up from the bottom, so with a height of 256 rows 0 to 215 are
        // replaced.
        for (int j = 0; j < (tmpTexture.height - 40); j++)
        {
            for (int i = 0; i < tmpTexture.width; i++)
            {
                tmpTexture.SetPixel(i, j, targetTexture.GetPixel(i, j));
            }

        }
        tmpTexture.Apply();

    }
}
