/*
 * Moves a NavMesh worker toward a building and rocks its mesh while it walks. If the building is
 * gone or finished, the worker destroys itself, and in the finished case it first tells its
 * spawner to update. On arrival it calls Fix(0.3f) on the building and then removes itself.
 */
using UnityEngine;
using UnityEngine.AI;

public class Worker : MonoBehaviour
{
    public WorkerSpawner mySpawner;
    public BuildingScript building;
    private NavMeshAgent agent;
    public GameObject charMesh;
    private float pingPongLength;

    // Start is called before the first frame update
    void Start()
    {
        agent = GetComponent<NavMeshAgent>();
        // Gives each worker a slightly different rocking span of 0.9 to 1.1.
        pingPongLength = Random.Range(0.9f, 1.1f);
    }

    // Update is called once per frame
    void Update()
    {
        if(building == null)
        {
            Destroy(gameObject);
            return;
        }

        if(building.finished)
        {
            mySpawner.UpdateBuildings();
            Destroy(gameObject);
            return;
        }

        if (pathComplete())
        {
            Debug.Log("Destroy time!");
            building.Fix(0.3f);
            // There is no return here, so the rotation below still runs this frame.
            Destroy(gameObject);
        }

        // The result swings between 0 and -60 times the span, for example -54 degrees when the
        // span is 0.9.
        float zRot = Mathf.PingPong(Time.time / 3f, pingPongLength) * -60f;
        charMesh.transform.localEulerAngles = new Vector3(0, -90f, zRot);


    }

    protected bool pathComplete()
    {
        // Arrival needs the agent to be within stopping distance and to have either no path left
        // or zero velocity.
        if(Vector3.Distance(agent.destination, agent.transform.position) <= agent.stoppingDistance)
        {
            if (!agent.hasPath || agent.velocity.sqrMagnitude == 0f)
            {
                return true;
            }
        }
        return false;
    }
}
