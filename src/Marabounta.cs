/*
 * Grows a set of particles over a territory, one particle per timer tick. Each tick takes the
 * particle at a shared cursor in a static list. If that particle is not yet tested and the count
 * is under its cap, it casts downward rays at four points around it and clones a prefab on each
 * ground hit that no existing particle covers. Because the list, cursor and current particle are
 * static, every instance of the component works on the same state.
 */
using UnityEngine;

public class Marabounta : MonoBehaviour
{
    /// <summary>
    /// Spawning stops for every particle once this reaches 10000; no line here increments it.
    /// </summary>
    public      static uint                         nbTotal = 0;

    /// <summary>
    /// Position in liste of the particle handled on the next tick, shared by all instances.
    /// </summary>
    public      static int                          index                       = 0;
    public      static System.Collections.Generic.List<MarabountaParticle>      liste = new System.Collections.Generic.List<MarabountaParticle>();
    public      static System.Collections.Generic.List<MarabountaParticle>      listeSidesTested = new System.Collections.Generic.List<MarabountaParticle>();
    /// <summary>
    /// Both the ground ray and the occupancy ray use this as their maximum length. With an origin
    /// raised by offsetRayTest, a particle at y = 0 is probed from y = 10 down to y = -20.
    /// </summary>
    public      static float                        lengthRayTest               = 30.0f;
    public      static float                        offsetRayTest               = 10.0f;

    /// <summary>
    /// Seconds between TimerListener calls. It is read only once, in Start, so changing it later
    /// does not retime a running timer.
    /// </summary>
    public      float               speedGeneration             = 0.1f;
    /// <summary>
    /// Object cloned at each free ground point found around a particle.
    /// </summary>
    public      GameObject          g;
    /// <summary>
    /// Particle examined on the latest tick.
    /// </summary>
    public      static              MarabountaParticle         currentParticule;


    public void TimerListener()
    {
        if (index <= liste.Count)
        {
            // Once the index has run past the last particle, it wraps to the start and the list is
            // re-sorted, the particles not yet tested first, before the next pass.
            if (index == liste.Count)
            {
                index = 0;
                liste.Sort((a, b) => a.alreadyTested.CompareTo(b.alreadyTested));
            }
            if (liste.Count > 0)
            {
                currentParticule = liste[index];
                if (!currentParticule.alreadyTested && nbTotal < 10000)
                {
                    // TransformDirection turns each local 6-unit offset by the particle's
                    // rotation. A particle turned 90 degrees about Y gets a forward offset of (6,
                    // 0, 0) in world space.
                    Vector3     forward = currentParticule.transform.TransformDirection(Vector3.forward * 6);
                    Vector3     back = currentParticule.transform.TransformDirection(Vector3.back * 6);
                    Vector3     left = currentParticule.transform.TransformDirection(Vector3.left * 6);
                    Vector3     right = currentParticule.transform.TransformDirection(Vector3.right * 6);
                    // Lifts each ray origin above the particle so the ray starts over the surface
                    // beneath it.
                    Vector3     legoTv = new Vector3(0, offsetRayTest, 0);
                    RaycastHit  hit;
                    RaycastHit  hitOccupied;

                    // The territory ray finds ground. The second ray checks the same column on the
                    // marabounta layer: a hit there means the spot is taken and is drawn red.
                    // Otherwise the column is drawn blue and a clone is placed at the ground
                    // contact. With the origin at y = 10 and hit.distance = 10, the clone lands at
                    // y = 0.
                    if (Physics.Raycast(forward + currentParticule.transform.position + legoTv, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (Physics.Raycast(forward + currentParticule.transform.position + legoTv, Vector3.down, out hitOccupied, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(forward + currentParticule.transform.position + legoTv, forward + currentParticule.transform.position + legoTv + Vector3.down * 100, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(forward + currentParticule.transform.position + legoTv, forward + currentParticule.transform.position + legoTv + Vector3.down * 100, Color.blue);
                            Instantiate(g, forward + currentParticule.transform.position + legoTv + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    // Same test as the forward point, for the point behind the particle.
                    if (Physics.Raycast(back + currentParticule.transform.position + legoTv, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (Physics.Raycast(back + currentParticule.transform.position + legoTv, Vector3.down, out hitOccupied, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(back + currentParticule.transform.position + legoTv, back + currentParticule.transform.position + legoTv + Vector3.down * 100, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(back + currentParticule.transform.position + legoTv, back + currentParticule.transform.position + legoTv + Vector3.down * 100, Color.blue);
                            Instantiate(g, back + currentParticule.transform.position + legoTv + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }

                    // Same test for the point to the particle's left.
                    if (Physics.Raycast(left + currentParticule.transform.position + legoTv, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (Physics.Raycast(left + currentParticule.transform.position + legoTv, Vector3.down, out hitOccupied, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(left + currentParticule.transform.position + legoTv, left + currentParticule.transform.position + legoTv + Vector3.down * 100, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(left + currentParticule.transform.position + legoTv, left + currentParticule.transform.position + legoTv + Vector3.down * 100, Color.blue);
                            Instantiate(g, left + currentParticule.transform.position + legoTv + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }

                    // Same test for the point to the particle's right.
                    if (Physics.Raycast(right + currentParticule.transform.position + legoTv, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (Physics.Raycast(right + currentParticule.transform.position + legoTv, Vector3.down, out hitOccupied, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + legoTv, right + currentParticule.transform.position + legoTv + Vector3.down * 100, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + legoTv, right + currentParticule.transform.position + legoTv + Vector3.down * 100, Color.blue);
                            Instantiate(g, right + currentParticule.transform.position + legoTv + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                }
            }
            // The cursor advances even when the particle was skipped, so each tick moves exactly
            // one slot.
            index++;
        }
    }

    private void Start()
    {
        // The method is called by name: the first call comes at once, then one every
        // speedGeneration seconds. Each enabled instance starts its own timer, and all of them
        // advance the same static cursor.
        base.InvokeRepeating("TimerListener", 0f, speedGeneration);
    }

    private void Update()
    {
    }
}
