/*
 * Each frame, rotates MARU in world space by the single active touch's drag, only while
 * FlagManager flag 110 is set.
 */
using UnityEngine;
using System.Linq;

public class ControlMaru : MonoBehaviour
{
    public GameObject MARU;
    public float Speed = 0.01f;



    private void Update()
    {
        // Ended and canceled touches are excluded, so a lifting finger does not count toward the
        // one-finger rule.
        var num = Input.touches.Count(t => t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled);

        if (num == 1 && FlagManager.Instance.flags[110])
        {
            var touch = Input.touches.First();
            switch (touch.phase)
            {
                case TouchPhase.Moved:
                    var angleX = (touch.deltaPosition.y * Speed) * 10;
                    var angleY = -(touch.deltaPosition.x * Speed) * 10;
                    var angleZ = 0;
                    MARU.transform.Rotate(angleX, angleY, angleZ, Space.World);
                    break;
            }
        }
    }
}
