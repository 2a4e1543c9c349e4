/*
 * Collects every object tagged cryptoCube and moves those whose x position is exactly 2 under a
 * new pivot at (2, 1, 1) inside rubix. Each frame, the pivot is turned so that the whole slice
 * spins together.
 */
using UnityEngine;

public class Crypto3D : MonoBehaviour {

	public GameObject rubix;
	GameObject[] cubes;
	GameObject[] face;
	GameObject rightPivot;
	int i;




	// Use this for initialization
	void Start () {
        this.cubes = GameObject.FindGameObjectsWithTag("cryptoCube");
		this.face = new GameObject[9];
        this.RotateRight();

	}

	// Update is called once per frame
	void Update () {
        // Turns by deltaTime degrees each frame, so about one degree per second, around the world
        // x axis through the pivot's own position.
        this.rightPivot.transform.RotateAround(this.rightPivot.transform.position, Vector3.right, Time.deltaTime);
	}
    private void RotateRight()
    {
        this.i = 0;
        this.rightPivot = new GameObject("rightPivot");
        this.rightPivot.transform.position = new Vector3(2f, 1f, 1f);
        this.rightPivot.transform.parent = this.rubix.transform;
        foreach (GameObject obj2 in this.cubes)
        {
            if (obj2.transform.position.x == 2f)
            {
                obj2.transform.parent = this.rightPivot.transform;
                obj2.name = "Right Face Cube";
                this.face[this.i] = obj2;
                this.i++;
            }
        }
    }
}
