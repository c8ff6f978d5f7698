/*
 * Once level time reaches the next spawn time, one prefab is instantiated at a random spawn point.
 * The interval and the prefab are re-rolled every frame, so the next spawn uses the last roll.
 */
using UnityEngine;

public class BoxSpawner : MonoBehaviour
{
    public Transform[] spawnPoint;
    public Transform[] blockPrefab;
    public Rigidbody2D rbBlock;
    public Transform Coin;

    public float WaveCount;
    private int prefabIndex;

    private void Start()
    {
    }

    private float SpawnRate = 1.3f;
    private float timeToSpawn = 2f;



    void Update()
    {

        // The first spawn comes at 2 s, and later spawns come 0.55 to 1.4 s apart.
        if (Time.timeSinceLevelLoad >= timeToSpawn)
        {
            spawnBlocks();
            timeToSpawn = Time.timeSinceLevelLoad + SpawnRate;
        }

        SpawnRate = Random.Range(0.55f, 1.4f);

        // The exclusive upper bound gives indices 0 to 39, so blockPrefab needs 40 entries.
        prefabIndex = Random.Range(0, 40);
    }

    public void RightPosition()
    {
        transform.position = new Vector2(transform.position.x - 1.502f, transform.position.y);
        Debug.Log("RightPosition");



    }

    public void LeftPosition()
    {

        transform.position = new Vector2(transform.position.x + 1.502f, transform.position.y);
        Debug.Log("LeftPosition");


    }

    void spawnBlocks()
    {
        int index = Random.Range(0, spawnPoint.Length);

        for (int i = 0; i < spawnPoint.Length; i++)
        {
            if (index == i)
            {
                Instantiate(blockPrefab[prefabIndex], spawnPoint[i].position, Quaternion.identity);
            }
        }
    }


}
