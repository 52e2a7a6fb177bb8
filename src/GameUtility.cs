/*
 * Samples a ballistic path at fixed 0.1 time steps. Horizontal position is linear in t, and height
 * adds half the vertical acceleration times t squared.
 */
using UnityEngine;
using System.Collections.Generic;

public readonly struct GameUtility
{
     private const float dt = .1f;
    public static Vector3[] GetTrajectoryPath(Vector3 initPosition, Vector3 direction, float initSpeed, float verticalAcceleration, int pointCount)
    {
        List<Vector3> traj = new List<Vector3>();

        // One point each dt from t = 0, pointCount points in all.
        float t = 0;

        // A pointCount of zero or less returns an empty array.
        while (traj.Count < pointCount)
        {
            // direction is not normalized here, so its length also scales the speed.
            Vector3 dPos = initSpeed * direction;
            float x = dPos.x * t + initPosition.x;
            float z = dPos.z * t + initPosition.z;
            // Vertical velocity 5, acceleration -10 and t 0.5 give 2.5 - 1.25 = 1.25 above the
            // start.
            float y = 0.5f * verticalAcceleration * t * t + dPos.y * t + initPosition.y;
            
            traj.Add(new Vector3(x, y, z));

            t += dt;
        }

        return traj.ToArray();
    }


}
