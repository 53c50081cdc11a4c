/*
 * Drives the scripts without frames: Press sets the shared Input.keyDown and calls Move through
 * dynamic, so Move must be accessible from here. The tests expect Player and Quan to stop at
 * (2,0,2) and (0,0,0). They expect SphereMove to step one unit per key, Player to show its Plane
 * on the sphere, and quest and open to hide and show it.
 */
using System;
using UnityEngine;
using Xunit;

// One class: the key that is down is shared.
public class ScriptTests
{
    static T At<T>(float x, float z) where T : MonoBehaviour, new()
    {
        return new GameObject { transform = { position = new(x, 0, z) } }.AddComponent<T>();
    }

    static void Press(string keys, MonoBehaviour script)
    {
        foreach (char key in keys)
        {
            Input.keyDown = Enum.Parse<KeyCode>(key.ToString(), true);
            ((dynamic)script).Move();
        }
    }

    static void MovesAndStopsAtTheEdge(MonoBehaviour script)
    {
        Press("wwwddd", script);
        Assert.Equal(new(2, 0, 2), script.transform.position);
        Press("sssaaa", script);
        Assert.Equal(new(0, 0, 0), script.transform.position);
    }

    [Fact]
    public void PlayerMovesAndStopsAtTheEdge() => MovesAndStopsAtTheEdge(At<Player>(0, 0));

    [Fact]
    public void QuanMovesAndStopsAtTheEdge() => MovesAndStopsAtTheEdge(At<Quan>(0, 0));

    [Fact]
    public void PlayerOnTheSphereShowsThePlane()
    {
        // This is one unit south of the sphere at (2,0,2), so a single w puts the player on the
        // same spot.
        Player player = At<Player>(2, 1);
        player.Sphere = At<SphereMove>(2, 2).gameObject;
        player.Plane = new GameObject();
        player.Plane.SetActive(false);
        player.IsReach();
        Assert.False(player.Plane.activeSelf);
        Press("w", player);
        player.IsReach();
        Assert.True(player.Plane.activeSelf);
    }

    [Fact]
    public void SphereTakesOneStepForEachKey()
    {
        foreach (char key in "wasd")
        {
            SphereMove sphere = At<SphereMove>(1, 1);
            Press(key.ToString(), sphere);
            Vector3 position = sphere.transform.position;
            // Only the distance is checked, not the direction: from (1,0,1), the x and z offsets
            // must sum to 1, as with (1,0,2).
            Assert.Equal(1, Math.Abs(position.x - 1) + Math.Abs(position.z - 1));
        }
    }

    [Fact]
    public void OpenShowsAndQuestHides()
    {
        GameObject plane = new GameObject();
        plane.AddComponent<quest>().Click();
        // A new GameObject starts active, so this shows that quest's Click really hid it.
        Assert.False(plane.activeSelf);
        plane.AddComponent<open>().Click();
        Assert.True(plane.activeSelf);
    }
}
