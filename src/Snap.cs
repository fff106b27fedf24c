/*
 * Captures a screenshot to a fixed file path whenever Z is pressed.
 */
using UnityEngine;

public class Snap : MonoBehaviour
{
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Z))
        {
            Application.CaptureScreenshot("C:\\Users\\user\\Desktop\\zrzut.png");
        }
    }  
}
