using UnityEngine;

/// <summary>
/// The rage effect (RageGos[hero-1]): while the hero waits in state five it shows his two rage
/// prefabs and strikes each enemy on the screen once with his own strike damage; when its time is
/// up it hands the hero back to play and removes itself with the prefabs.
/// </summary>
public class RageGo : MonoBehaviour {

    public float time = 2f;

    void Start()
    {
        GameObject rageEffect = Instantiate(TranscriptUIManager._instance.GoPlayer, transform.position, Quaternion.identity);
        rageEffect.transform.parent = transform;
        rageEffect = Instantiate(TranscriptUIManager._instance.GoPlayer2, transform.position, Quaternion.identity);
        rageEffect.transform.parent = transform;
        GameObject[] NpcList = GameObject.FindGameObjectsWithTag("GameController");
        foreach (GameObject NpcGo in NpcList)
        {
            // On the screen: inside what the main camera shows.
            Vector3 screenPos = Camera.main.WorldToScreenPoint(NpcGo.transform.position);
            if (screenPos.x >= 0 && screenPos.x <= Screen.width && screenPos.y >= 0 && screenPos.y <= Screen.height)
            {
                NpcGo.GetComponent<ByDamage>().byDamage(player._instance.intAttack);
            }
        }
    }

    void Update()
    {
        if (!TranscriptUIManager._instance.Ended)
        {
            time -= Time.deltaTime;
            if (time <= 0)
            {
                player._instance._type = player.PlayerState.two;
                Destroy(gameObject);
            }
        }
    }
}
