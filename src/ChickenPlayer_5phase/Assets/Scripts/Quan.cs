/*
 * Moves the object one unit per W, A, S or D press, refusing any step that would take x or z
 * outside 0 to 2.
 */
using UnityEngine;

public class Quan : MonoBehaviour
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
        // The bounds read the world position while Translate moves along local axes, so the limits
        // match only while the object is unrotated.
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
}
