using UnityEngine;

public class BlessingsButtonController : MonoBehaviour
{

    public void blessingIconButtonClick(int buttonID)
    {
        //setup tooltip parameters which are used by the TutorialTooltip.cs script to generate a tooltip.
        string tooltipString = string.Empty;

        //if blessing is unlocked
        if (GameData.getBlessingStatus(buttonID))
        {
            tooltipString = "Blessing: " + GameData.getBlessingName(buttonID) + "\n\n" + GameData.getBlessingDescription(buttonID);
        }

        //if blessing is locked        
        else
        {
            tooltipString = GameData.getBlessingName(buttonID) + "\n\n" + "Benefit unknown...";
        }


        TutorialTooltip.generateTooltip(tooltipString, 4);
    }

}
