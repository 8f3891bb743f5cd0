using UnityEngine;

public class Init : MonoBehaviour
{
    // Камера
    public static GameObject cameraGO = null;

    /// <summary>
    /// Init is added to the camera, so the object it sits on is the camera.
    /// </summary>
    void Awake()
    {
        cameraGO = gameObject;
    }
}
