/*
 * Checks the position, colour, scale and sprite size of the objects found by name after the GO
 * calls, and which components CreateSprite attaches. Each test first gets a camera at z -20
 * carrying Init. Every run adds another camera object, and Init.cameraGO always points at the
 * newest one. Each ON is followed by OFF and then by a second ON, so the tests see both the shown
 * and the hidden placement.
 */
using System;
using UnityEngine;
using Xunit;

// GO keeps its objects in static fields, so all its tests stay in this one class.
public class GOTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test.
    /// </summary>
    public GOTests()
    {
        // As the engine does: Init added to the camera, here at z -20.
        GameObject camera = new GameObject("Main Camera");
        camera.transform.position = new Vector3(0, 0, -20);
        camera.AddComponent<Init>();
    }

    [Fact]
    public void BarsShowInFrontOfTheCameraAndHideFarOff()
    {
        CheckBar(GO.ONrepStart, GO.OFFrepStart, "repStart", 0.5f, new Color32(255, 0, 0, 255));
        CheckBar(GO.ONrepUpdate, GO.OFFrepUpdate, "repUpdate", 0, new Color32(148, 0, 211, 255));
    }

    static void CheckBar(Action on, Action off, string name, float y, Color32 color)
    {
        on();
        // This reference is kept after OFF and the second ON, so the later position checks apply
        // to this same object.
        GameObject bar = GameObject.Find(name);
        Assert.Equal(new Vector3(0, y, -13), bar.transform.position);
        SpriteRenderer renderer = bar.GetComponent<SpriteRenderer>();
        Assert.Equal(color, renderer.color);
        Assert.Equal((440, 10), (renderer.sprite.texture.width, renderer.sprite.texture.height));
        off();
        Assert.Equal(new Vector3(100, 10, 10), bar.transform.position);
        // A second ON moves the same object back rather than making another.
        on();
        Assert.Equal(new Vector3(0, y, -13), bar.transform.position);
    }

    [Fact]
    public void WinBannerShowsAtAFixedDepthAndHidesFarOff()
    {
        GO.ONwin();
        GameObject win = GameObject.Find("win");
        Assert.Equal(new Vector3(0, 0, -3), win.transform.position);
        Assert.Equal(new Vector3(3, 3, 0), win.transform.localScale);
        Texture2D texture = win.GetComponent<SpriteRenderer>().sprite.texture;
        Assert.Equal((64, 32), (texture.width, texture.height));
        GO.OFFwin();
        Assert.Equal(new Vector3(100, 10, 10), win.transform.position);
        GO.ONwin();
        Assert.Equal(new Vector3(0, 0, -3), win.transform.position);
    }

    [Fact]
    public void CreateSpriteAddsAThinColliderOnlyWhenAsked()
    {
        GameObject[] withCollider =
        {
            GO.CreateSprite("colouredWithCollider", GO.ColorClick, new Vector3(1, 2, 3), 4, 5, true),
            GO.CreateSprite("imageWithCollider", Res.win, new Vector3(1, 2, 3), new Vector3(2, 2, 1), true),
        };
        foreach (GameObject go in withCollider)
        {
            // The collider is expected at (1, 1, 0.1) whichever overload is used and whatever
            // width, height or scale is passed.
            Assert.Equal(new Vector3(1, 1, 0.1f), go.GetComponent<BoxCollider>().size);
            Assert.True(go.isStatic);
        }
        // GetComponent finds no BoxCollider on these objects, so it returns null.
        Assert.Null(GO.CreateSprite("coloured", GO.ColorClick, new Vector3(1, 2, 3), 4, 5, false).GetComponent<BoxCollider>());
        Assert.Null(GO.CreateSprite("image", Res.win, new Vector3(1, 2, 3), new Vector3(2, 2, 1), false).GetComponent<BoxCollider>());
    }
}
