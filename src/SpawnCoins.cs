/*
 * Once the enemy's life falls to 70 or below, spawns at most one collectible for the selected
 * character. The collectible's type depends on the character, and it spawns only if that character
 * has not collected this level's coin yet. The static coinSpawned flag blocks repeats; it is set
 * whether or not anything was spawned.
 */
using UnityEngine;

public class SpawnCoins : MonoBehaviour {

    public GameObject smallCoin;
    public GameObject smallBlueGem;
    public GameObject smallRedGem;
    public GameObject smallPurpleGem;
    public GameObject smallGreenGem;

    public GameObject coinSpawnPosition;

    /// <summary>
    /// Static, so every SpawnCoins instance shares it and it is not reset when this object is
    /// recreated.
    /// </summary>
    public static bool coinSpawned = false;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// With playerPunch at 12, punches take the enemy from 100 to 88, 76 and then 64, so the
		// third punch triggers the spawn.
		if (GameManager.enemyLife <= 70)
        {
            if (!coinSpawned)
            {
                if (GameManager.selectedCharacter == GameManager.goku)
                {
                    // levelNumber indexes the 116-entry arrays, so it must be between 0 and 115.
                    if (!GameManager.coinCollectedGoku[GameManager.levelNumber])
                    {
                        SpawnCoin();
                    }
                } else if (GameManager.selectedCharacter == GameManager.gohan)
                {
                    if (!GameManager.coinCollectedGohan[GameManager.levelNumber])
                    {
                        SpawnCoin();
                    }
                } else if (GameManager.selectedCharacter == GameManager.trunks)
                {
                    if (!GameManager.coinCollectedTrunks[GameManager.levelNumber])
                    {
                        SpawnCoin();
                    }
                } else if (GameManager.selectedCharacter == GameManager.vegeta)
                {
                    if (!GameManager.coinCollectedVegeta[GameManager.levelNumber])
                    {
                        SpawnCoin();
                    }
                } else if (GameManager.selectedCharacter == GameManager.black)
                {
                    if (!GameManager.coinCollectedBlack[GameManager.levelNumber])
                    {
                        SpawnCoin();
                    }
                }
                // Set even when the coin was already collected or no character id matched, so this
                // check runs only once.
                coinSpawned = true;
            }
          
        }
	}

    /// <summary>
    /// Goku gets a coin and the other characters each get a differently coloured gem; an unknown id
    /// spawns nothing.
    /// </summary>
    void SpawnCoin()
    {
        if (GameManager.selectedCharacter == GameManager.goku)
        {
            Instantiate(smallCoin, coinSpawnPosition.transform.position, coinSpawnPosition.transform.rotation);
        } else if (GameManager.selectedCharacter == GameManager.gohan)
        {
            Instantiate(smallBlueGem, coinSpawnPosition.transform.position, coinSpawnPosition.transform.rotation);
        } else if (GameManager.selectedCharacter == GameManager.trunks)
        {
            Instantiate(smallRedGem, coinSpawnPosition.transform.position, coinSpawnPosition.transform.rotation);
        } else if (GameManager.selectedCharacter == GameManager.vegeta)
        {
            Instantiate(smallPurpleGem, coinSpawnPosition.transform.position, coinSpawnPosition.transform.rotation);
        } else if (GameManager.selectedCharacter == GameManager.black)
        {
            Instantiate(smallGreenGem, coinSpawnPosition.transform.position, coinSpawnPosition.transform.rotation);
        }
    }
}
