using UnityEngine;

public class TruckEnemyAI : MonoBehaviour
{
    GameObject[] allPos;
    public GameObject soldier;
    NavMeshAgent agent;
    Animator anim;
    int assignPos;
    bool isChange = false;
    public GameObject firePoint;

    bool isGameStart;
    // Start is called before the first frame update
    void Start()
    {

        soldier.animation.Play("Pointing_standing");
        isChange = true;
        isGameStart = false;
        Invoke("GameStarterMethod", 2.0f);
        agent = GetComponent<NavMeshAgent>();
        allPos = GameObject.FindGameObjectsWithTag("attackPos");
        // An integer Random.Range excludes the upper bound, so the index stays valid; zero tagged
        // spots would make the lookup below throw.
        assignPos = Random.Range(0, allPos.Length);

        agent.transform.LookAt(allPos[assignPos].transform.position);
        agent.destination = allPos[assignPos].transform.position;

    }
    // Update is called once per frame
    void Update()
    {
        // Runs to the spot, then fires once, when the two-second delay from Start has passed and the player has
        // fired. Until then the agent keeps its default speed toward the chosen spot.
        if (isGameStart && Gun.isFired && isChange)
        {
            soldier.animation.Play("Run");
            agent.speed = 5.0f;
          
            if (isChange && agent.remainingDistance <= 1.0f)
            {
                isChange = false;
                soldier.animation.Play("Fire_standing");
                soldier.transform.LookAt(Camera.main.transform.position);
                firePoint.GetComponent<lineHandler>().enabled = true;
            }
        }
    }
     void GameStarterMethod()
    {
        isGameStart = true;
    }
    
}
