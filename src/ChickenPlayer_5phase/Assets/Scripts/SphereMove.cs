/*
 * Takes one random grid step whenever W, A, S or D is pressed, so it moves in step with the
 * key-driven scripts but in an unpredictable direction.
 */
using UnityEngine;

public class SphereMove : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Move();
    }
    public void Move()
    {
        // Pressing several of these keys in the same frame still gives only one step.
        if (Input.GetKeyDown(KeyCode.W) || Input.GetKeyDown(KeyCode.A) || Input.GetKeyDown(KeyCode.S) || Input.GetKeyDown(KeyCode.D))
        {
            // The integer overload of Random.Range excludes its upper bound, so direction is 1 to
            // 4. A pick that would leave the 0 to 2 range is dropped and the object stays put, for
            // example 2 at x = 0.
            int direction = Random.Range(1, 5);
            if (direction == 1 && this.transform.position.z < 2)
            {
                this.transform.Translate(Vector3.forward);
            }
            if (direction == 2 && this.transform.position.x > 0)
            {
                this.transform.Translate(Vector3.left);
            }
            if (direction == 3 && this.transform.position.z > 0)
            {
                this.transform.Translate(Vector3.back);
            }
            if (direction == 4 && this.transform.position.x < 2)
            {
                this.transform.Translate(Vector3.right);
            }
        }
    }
}
