// The start: does the engine's part, turning typed lines into frames and clicks.
using System;
using System.Reflection;
using UnityEngine;

public static class Scene
{
    /// <summary>
    /// Reads commands until ReadLine returns null at end of input, lowercasing each line so "W" or
    /// "Open" also work.
    /// </summary>
    public static void Main()
    {
        Player player = new GameObject().AddComponent<Player>();
        Quan quan = new GameObject().AddComponent<Quan>();
        // The sphere starts at (2,0,2), the corner opposite the origin where Player and Quan
        // start.
        SphereMove sphere = new GameObject { transform = { position = new(2, 0, 2) } }.AddComponent<SphereMove>();
        player.Sphere = sphere.gameObject;
        player.Plane = new GameObject();
        player.Plane.SetActive(false);
        // Both buttons sit on the Plane itself, and the tests expect quest's Click to hide it and
        // open's Click to show it.
        open openButton = player.Plane.AddComponent<open>();
        quest questButton = player.Plane.AddComponent<quest>();
        string line;
        while ((line = Console.ReadLine()?.ToLower()) != null)
        {
            if (line.Length == 1 && "wasd".Contains(line))
            {
                Input.keyDown = Enum.Parse<KeyCode>(line, true);
                foreach (MonoBehaviour script in new MonoBehaviour[] { sphere, quan, player })
                {
                    // Each key counts as one frame, so Update runs once on sphere, quan and
                    // player, in that order. GetMethod finds only a non-public instance Update, so
                    // a public or missing Update makes it return null and the Invoke throw.
                    script.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
                }
            }
            else if (line == "open")
            {
                openButton.Click();
            }
            else if (line == "quest")
            {
                questButton.Click();
            }
            else
            {
                Console.WriteLine("Type w, a, s, d, open or quest");
                // Unrecognised or empty lines skip the state print.
                continue;
            }
            Console.WriteLine($"Player {player.transform.position} Quan {quan.transform.position} Sphere {sphere.transform.position} Plane shown: {player.Plane.activeSelf}");
        }
    }
}
