/*
 * Walks a worker sprite to random points inside its parent UI rect and shows a timed speech
 * bubble. FixedUpdate drives everything: a counter periodically rolls for a new walk,
 * updateWorkerPos moves an active walk along, and a triggerSpeech flag set by other code builds a
 * bubble. startWorkerMoving picks a target inside the parent's rect and flips the sprite to face
 * it. workerSpeechBegin also starts a walk, plus a coroutine that removes the bubble after seven
 * seconds. speechObject holds the single live bubble, so each new speech replaces the old one.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class WorkerBehaviour : MonoBehaviour
{
    private float speed = 2f;
    private bool workerMoving = false;
    public GameObject parentObject;
    private Vector2 startPos;
    private Vector2 targetPos;
    private float progress;
    /// <summary>
    /// Counts fixed steps between movement rolls. The roll happens on the step where the counter
    /// first exceeds this value, so it comes every moveChance + 1 steps.
    /// </summary>
    public int moveChance = 100;
    private int moveChanceCounter = 0;
    /// <summary>
    /// Set by other code to request a bubble. workerSpeechBegin clears it, so each request builds
    /// one bubble.
    /// </summary>
    public bool triggerSpeech = false;
    private GameObject speechObject;
    public int profession = 0;
 
    void FixedUpdate()
    {
        moveChanceCounter++;
        if(moveChanceCounter > moveChance)
        {
            // A 1 in 10 chance per roll (integer range 0 to 9). The roll is ignored while a walk
            // is in progress, so a walk is never restarted halfway.
            if(Random.Range(0,10) == 1 && !workerMoving)
            {
                startWorkerMoving(false);
            }
            moveChanceCounter = 0;
        }

        if(workerMoving)
        {
            updateWorkerPos();
        }

        if(triggerSpeech)
        {
            workerSpeechBegin();
        }
    }

    void startWorkerMoving(bool speechTrigger)
    {
        // GetComponentInParent checks parentObject itself first, so its own RectTransform is used
        // if it has one.
        RectTransform rectTransform = parentObject.GetComponentInParent<RectTransform>();
        float width = rectTransform.rect.width;
        float height = rectTransform.rect.height;

        // Targets stay 20 units inside the sides and 40 inside the top and bottom. With a speech
        // bubble, these margins grow to 40 and 60.
        float minX = -(width/2) + 20;
        float maxX = (width/2) - 20;
        float minY = -(height/2) + 40;
        float maxY = (height/2) - 40;

        if(speechTrigger)
        {
            minX = -(width/2) + 40;
            maxX = (width/2) - 40;
            minY = -(height/2) + 60;
            maxY = (height/2) - 60;
        }


        targetPos = new Vector2(Random.Range(minX, maxX), Random.Range(minY, maxY));
        startPos = gameObject.transform.localPosition;
        float distance = Vector2.Distance(startPos, targetPos);
        // Dividing by the distance makes the worker cover 60 to 70 units per second whatever the
        // distance. For example, 130 units at a draw of 65 gives speed 0.5, so the walk takes 2
        // seconds.
        speed = Random.Range(60f, 70f) / distance;
        if(targetPos.x > startPos.x)
        {
            gameObject.transform.eulerAngles = new Vector3(0, 0, 0);
        }
        else
        {
            // A Y rotation of -180 mirrors the worker so it faces left.
            gameObject.transform.eulerAngles = new Vector3(0, -180, 0);
        }

        //keep speech unflipped
        if(speechObject != null)
        {
             // The bubble is a child of the worker, so its world rotation is reset here to keep
             // its text from being mirrored along with the worker.
             speechObject.transform.eulerAngles = new Vector3(0, 0, 0);
        }

        progress = 0f;
        workerMoving = true;
    }

    void updateWorkerPos()
    {
        progress += Time.fixedDeltaTime * speed;
        // Vector2.Lerp clamps progress to 1, so an overshoot on the last step lands exactly on the
        // target.
        gameObject.transform.localPosition = Vector2.Lerp(startPos, targetPos, progress);
        if(progress >= 1)
        {
            workerMoving = false;
        }
    }

    void workerSpeechBegin()
    {
        if(speechObject != null)
        {
            // Only one bubble exists at a time, so any earlier one is destroyed before the next is
            // built.
            Destroy(speechObject);
        }

        GameObject textBackPanel = new GameObject();
        textBackPanel.name = "workerSpeechPanel";
        textBackPanel.AddComponent<RectTransform>();
        textBackPanel.AddComponent<Image>();
        textBackPanel.transform.SetParent(gameObject.transform);
        textBackPanel.GetComponent<Image>().sprite = ResourceIconHandler.speechBubbleSpriteStatic;
        textBackPanel.GetComponent<Image>().color = new Color(1, 1, 1, 0.6f);
        textBackPanel.GetComponent<RectTransform>().localPosition = new Vector2(0, 40);
        textBackPanel.GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 0.5f);
        textBackPanel.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
        textBackPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 160);
        textBackPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 60);

        GameObject textObject = new GameObject();
        textObject.name = "workerSpeech";
        Text text = textObject.AddComponent<Text>();
        textObject.transform.SetParent(textBackPanel.transform);
        text.font = (Font)Resources.GetBuiltinResource(typeof(Font), "Arial.ttf");
        text.alignment = TextAnchor.MiddleCenter;
        text.fontSize = 11;
        text.color = new Color(0, 0, 0);
        textObject.GetComponent<RectTransform>().localPosition = new Vector2(0, 9);
        textObject.GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 0.5f);
        textObject.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
        textObject.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 140);
        textObject.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 28);
        textObject.GetComponent<Text>().text = GameData.getWorkerSpeech(profession);

        //update layer
        gameObject.transform.SetAsLastSibling();

        triggerSpeech = false;
        speechObject = textBackPanel;

        // Starts a new walk with the wider speech margins. Stopping and restarting the coroutine
        // by name restarts the 7-second removal timer for this latest speech.
        startWorkerMoving(true);
        StopCoroutine("cancelSpeech");
        StartCoroutine("cancelSpeech");
    }

    IEnumerator cancelSpeech ()
    {
        while(true)
        {
            yield return new WaitForSeconds(7);

            // Stopping itself by name ends the coroutine at its next yield. The destroy below
            // still runs first, so the loop body runs only once.
            StopCoroutine("cancelSpeech");

            if(speechObject != null)
            {
                Destroy(speechObject);
            }
        } //while1
    }//cancelSpeech
}
