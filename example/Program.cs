/*
 * Runs the game's scripts outside the engine and prints what they leave behind. AddComponent runs
 * Init's Awake at once, so Init.cameraGO holds the camera before any GO call. Each named object is
 * then looked up and its position, scale, colour and sprite size printed, then its position again
 * after the OFF calls, then an ACL tree's LstC and C.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// The engine's part: the camera object, with Init added to it as a scene would.
GameObject camera = new GameObject("Main Camera");
camera.transform.position = new Vector3(0, 0, -10);
camera.AddComponent<Init>();

GO.ONrepStart();
GO.ONrepUpdate();
GO.ONwin();
string[] names = { "repStart", "repUpdate", "win" };
foreach (string name in names)
{
    // Find returns the first object made with this name, or null if there is none.
    GameObject go = GameObject.Find(name);
    SpriteRenderer renderer = go.GetComponent<SpriteRenderer>();
    Color32 c = renderer.color;
    Console.WriteLine($"{name}: position {Format(go.transform.position)}, scale {Format(go.transform.localScale)}, colour ({c.r}, {c.g}, {c.b}, {c.a}), sprite {renderer.sprite.texture.width} x {renderer.sprite.texture.height}");
}

GO.OFFrepStart();
GO.OFFrepUpdate();
GO.OFFwin();
foreach (string name in names)
{
    Console.WriteLine($"{name} after OFF: position {Format(GameObject.Find(name).transform.position)}");
}

ACL acl = new ACL();
acl.LstC = new List<ACL> { new ACL { text = "first child" }, new ACL { text = "second child" } };
Console.WriteLine($"ACL: LstC.Count {acl.LstC.Count}, C.text {acl.C.text}");

static string Format(Vector3 v) => $"({v.x}, {v.y}, {v.z})";
