/*
 * Gives Player the Sphere it must reach and the Plane it then shows.
 */
using UnityEngine;

public partial class Player
{
    public GameObject Sphere;
    public GameObject Plane;
}
