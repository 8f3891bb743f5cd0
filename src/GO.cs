/*
 * Static helper that shows and hides three overlay sprites: a red bar, a dark violet bar and an
 * image loaded from Res.win. Each ON method builds its object on the first call, caches it in a
 * static field, and on later calls only moves it back into place. Each OFF method parks the object
 * at a far point instead of destroying it. An OFF call made before the matching ON does nothing.
 */
using UnityEngine;

public class GO : MonoBehaviour
{
    // Цвета
    public static Color32 Color_bg = new Color32(250, 246, 237, 255);
    public static Color32 ColorRed = new Color32(255, 0, 0, 255);
    public static Color32 ColorDarkViolet = new Color32(148, 0, 211, 255);
    public static Color32 ColorClick = new Color32(61, 180, 255, 255);
    public static Color32 ColorCloud = new Color32(250, 246, 237, 255);

    // Контейнеры
    private static GameObject GOrepStart = null;
    private static GameObject GOrepUpdate = null;
    private static GameObject GOwin = null;

    public static void ONrepStart()
    {
        if (GOrepStart == null)
        {
            // The z is read from the camera on every call, so the bar sits 7 units past the
            // camera's current z. Width 440 and height 10 are texture pixels: at Sprite.Create's
            // default of 100 pixels per unit, that is 4.4 by 0.1 units.
            GOrepStart = CreateSprite("repStart", GO.ColorRed, new Vector3(0, 0.5f, Init.cameraGO.transform.position.z + 7), 440, 10, false);
        }
        else
        {
            GOrepStart.transform.position = new Vector3(0, 0.5f, Init.cameraGO.transform.position.z + 7);
        }
    }

    public static void OFFrepStart()
    {
        if (GOrepStart != null)
        {
            // Hiding means moving the object to (100, 10, 10); it stays active in the scene.
            GOrepStart.transform.position = new Vector3(100, 10, 10);
        }
    }

    public static void ONrepUpdate()
    {
        if (GOrepUpdate == null)
        {
            GOrepUpdate = CreateSprite("repUpdate", GO.ColorDarkViolet, new Vector3(0, 0, Init.cameraGO.transform.position.z + 7), 440, 10, false);
        }
        else
        {
            GOrepUpdate.transform.position = new Vector3(0, 0, Init.cameraGO.transform.position.z + 7);
        }
    }

    public static void OFFrepUpdate()
    {
        if (GOrepUpdate != null)
        {
            GOrepUpdate.transform.position = new Vector3(100, 10, 10);
        }
    }

    public static void ONwin()
    {
        if (GOwin == null)
        {
            // Unlike the bars, this image uses a fixed z of -3 and a scale of 3.
            GOwin = CreateSprite("win", Res.win, new Vector3(0, 0, -3), new Vector3(3, 3, 0), false);
        }
        else
        {
            GOwin.transform.position = new Vector3(0, 0, -3);
        }
    }

    public static void OFFwin()
    {
        if (GOwin != null)
        {
            GOwin.transform.position = new Vector3(100, 10, 10);
        }
    }

    public static GameObject CreateSprite(string name, Color32 color, Vector3 position, int width, int height, bool fCollider)
    {
        GameObject go = new GameObject(name);
        go.transform.position = position;
        go.transform.localScale = new Vector3(1, 1, 1);

        SpriteRenderer renderer = go.AddComponent<SpriteRenderer>();
        Texture2D texture = new Texture2D(width, height);
        Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
        renderer.sprite = sprite;

        // The texture's pixels are never set, so the visible color comes from this renderer tint.
        renderer.color = color;

        if (fCollider == true)
        {
            BoxCollider boxCollider = go.AddComponent<BoxCollider>();
            // Keeps the collider's default x and y but sets its depth to 0.1.
            boxCollider.size = new Vector3(boxCollider.size.x, boxCollider.size.y, 0.1f);
        }

        go.isStatic = true;
        
        return go;
    }
    public static GameObject CreateSprite(string name, byte[] image, Vector3 position, Vector3 scale, bool fCollider)
    {
        GameObject go = new GameObject(name);
        go.transform.position = position;
        go.transform.localScale = scale;

        SpriteRenderer renderer = go.AddComponent<SpriteRenderer>();
        // The 0 by 0 size is replaced when LoadImage resizes the texture to the decoded image. The
        // sprite rect below then reads that new size.
        Texture2D texture = new Texture2D(0, 0);
        texture.LoadImage(image);
        Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
        renderer.sprite = sprite;

        if (fCollider == true)
        {
            BoxCollider boxCollider = go.AddComponent<BoxCollider>();
            boxCollider.size = new Vector3(boxCollider.size.x, boxCollider.size.y, 0.1f);
        }

        go.isStatic = true;

        return go;
    }
}
