/*
 * Each Jump press spawns a bullet at this object, unrotated, and pushes it along this object's
 * facing.
 */
using UnityEngine;

[System.Serializable]
public partial class Shoot : MonoBehaviour
{
    public Transform prefabBullet;
    public float shootForce;

    public virtual void Update()
    {
        if (Input.GetButtonDown("Jump"))
        {
            var bullet = (Transform)Instantiate(prefabBullet, this.transform.position, Quaternion.identity);
            // The push is applied once, at spawn.
            bullet.rigidbody.AddForce(this.transform.forward*shootForce);
        }
    }
}
