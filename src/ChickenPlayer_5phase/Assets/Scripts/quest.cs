/*
 * Click deactivates this GameObject, which stops its components' updates until it is reactivated.
 */
using UnityEngine;

public class quest : MonoBehaviour
{
    public void Click()
    {
        gameObject.SetActive(false);
    }
}
