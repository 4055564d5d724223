/*
 * Spawns worker UI objects under a parent. Awake copies the inspector prefab into a static field.
 * The static spawnWorker then clones that prefab, names the clone from a shared counter, picks its
 * sprite by profession and places it at a random spot inside the parent's rect. Awake must have
 * run before spawnWorker is called, since the static prefab is only set there.
 */
using UnityEngine;
using UnityEngine.UI;

public class WorkerSpawner : MonoBehaviour
{
    public GameObject workerPrefab;
    /// <summary>
    /// Static copy so that the static spawnWorker can reach the prefab without an instance.
    /// </summary>
    public static GameObject workerPrefabStatic;

    void Awake()
    {
        workerPrefabStatic = workerPrefab;
    }

    public static void spawnWorker(GameObject parentObject, int personType)
    {
        GameObject newWorker = (GameObject)Instantiate(workerPrefabStatic, parentObject.transform.position, parentObject.transform.rotation);

        //this generates unique names for each spawned worker because they are spawned in at the same time
        RecruitmentSceneInitialise.totalWorkersSpawned++;
        newWorker.name = "worker" + RecruitmentSceneInitialise.totalWorkersSpawned;

        // Parenting first makes the later localPosition relative to the parent.
        newWorker.transform.SetParent(parentObject.transform);
        newWorker.GetComponent<WorkerBehaviour>().parentObject = parentObject;

        //sprites are hard coded per person type
        switch(personType)
        {
            case 1: //woodcutter
                newWorker.GetComponent<Image>().sprite = ResourceIconHandler.workerWoodcutterSpriteStatic;                
                break;

            case 2: //miner
                newWorker.GetComponent<Image>().sprite = ResourceIconHandler.workerMinerSpriteStatic;           
                break;

            case 3: //hunter
                newWorker.GetComponent<Image>().sprite = ResourceIconHandler.workerHunterSpriteStatic;
                break;

            case 4: //melee warrior
                newWorker.GetComponent<Image>().sprite = ResourceIconHandler.workerMeleeWarriorSpriteStatic;
                break;

            case 5: //farmer
                newWorker.GetComponent<Image>().sprite = ResourceIconHandler.workerFarmerSpriteStatic;
                break;

            case 6: //fitness
                newWorker.GetComponent<Image>().sprite = ResourceIconHandler.workerFitnessSpriteStatic;
                break;

            case 7: //ranged warrior
                newWorker.GetComponent<Image>().sprite = ResourceIconHandler.workerRangedWarriorSpriteStatic;
                break;

            case 8: //mage warrior
                newWorker.GetComponent<Image>().sprite = ResourceIconHandler.workerMageWarriorSpriteStatic;
                break;

            // Values outside 1 to 8 log an error, but the worker still spawns with the prefab's
            // own sprite and is still given this profession.
            default:
                Debug.LogError("person type invalid: " + personType);
                break;    
        }
          
        // GetComponentInParent checks the parent object itself before its ancestors.
        RectTransform rectTransform = parentObject.GetComponentInParent<RectTransform>();
        float width = rectTransform.rect.width;
        float height = rectTransform.rect.height;

        // Keeps 20 units of margin at the sides and 40 at the top and bottom, so a 200 by 300 rect
        // gives x in -80 to 80 and y in -110 to 110.
        float minX = -(width/2) + 20;
        float maxX = (width/2) - 20;
        float minY = -(height/2) + 40;
        float maxY = (height/2) - 40;

        // The integer Range excludes its maximum, so this yields 0 or 1, and about half of the
        // workers are mirrored about Y.
        if(Random.Range(0,2) == 1)
        {
            newWorker.transform.eulerAngles = new Vector3(0,-180,0);
        }

        newWorker.transform.localPosition = new Vector2(Random.Range(minX, maxX), Random.Range(minY, maxY));

        // Excludes 150, so moveChance runs from 50 to 149.
        newWorker.GetComponent<WorkerBehaviour>().moveChance = Random.Range(50, 150);
        newWorker.GetComponent<WorkerBehaviour>().profession = personType;
    } //spawnWorker
}
