/*
 * Moves the object forward or back and turns it about its vertical axis while the named input
 * buttons are held, checked each frame.
 */
using UnityEngine;

[System.Serializable]
public partial class Move : MonoBehaviour
{
    public float moveSpeed;
    public float turnSpeed;

    public Move()
    {
        moveSpeed = 1;
        turnSpeed = 1;
    }

    public virtual void Update()
    {
        if (Input.GetButton("Forward"))
        {
            // Scaling by frame time makes moveSpeed units per second; holding Forward and Back
            // together cancels out.
            this.transform.position = (this.transform.position + (this.transform.forward*moveSpeed)*Time.deltaTime);
        }

        if (Input.GetButton("Back"))
        {
            this.transform.position = (this.transform.position + (-this.transform.forward*moveSpeed)*Time.deltaTime);
        }

        Vector3 vec, vec2;
        if (Input.GetButton("Left"))
        {
            vec = this.transform.eulerAngles;
            // turnSpeed is degrees per second, e.g. 90 at a 0.02 s frame turns 1.8 degrees left.
            vec.y -= turnSpeed*Time.deltaTime;
            this.transform.eulerAngles = vec;
        }

        if (Input.GetButton("Right"))
        {
            vec2 = this.transform.eulerAngles;
            vec2.y += turnSpeed*Time.deltaTime;
            this.transform.eulerAngles = vec2;
        }
    }
}
