// Stand-in for Unity's navigation agent.
namespace UnityEngine.AI;

public class NavMeshAgent : MonoBehaviour
{
    public Vector3 destination, velocity;
    public float stoppingDistance;
    public bool hasPath;
}
