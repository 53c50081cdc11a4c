/*
 * Moves the object one unit per W, A, S or D press while keeping x and z between 0 and 2, then
 * activates Plane once its position matches Sphere's. Update runs Move before IsReach, so a step
 * taken this frame is checked in the same frame.
 */
using UnityEngine;

public partial class Player : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Move();
        IsReach();
    }
    public void Move()
    {
        // Each test reads the position before the step, so at z = 1 a W press moves to 2 and the
        // next W is ignored.
        if (Input.GetKeyDown(KeyCode.W) && this.transform.position.z < 2)
        {
            this.transform.Translate(Vector3.forward);
        }
        if (Input.GetKeyDown(KeyCode.A) && this.transform.position.x > 0)
        {
            this.transform.Translate(Vector3.left);
        }
        if (Input.GetKeyDown(KeyCode.S) && this.transform.position.z > 0)
        {
            this.transform.Translate(Vector3.back);
        }
        if (Input.GetKeyDown(KeyCode.D) && this.transform.position.x < 2)
        {
            this.transform.Translate(Vector3.right);
        }
    }

    public void IsReach()
    {
        // Unity's Vector3 equality allows a tiny tolerance, so whole-unit steps that land on the
        // sphere's cell count as a match.
        if (this.transform.position == Sphere.transform.position)
        {
            System.Console.Write("重合");
            Plane.SetActive(true);
        }
    }
}
