/*
 * Click sets this GameObject active, and repeated calls have no further effect.
 */
using UnityEngine;

public class open : MonoBehaviour
{
    public void Click()
    {
        gameObject.SetActive(true);
    }
}
