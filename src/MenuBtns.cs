/*
 * Turns each left mouse press into menu navigation by hit-testing the click against GUITexture
 * buttons looked up by name, then calling static show and hide methods on Menu_Vallavex. Main-menu
 * buttons respond only while its menu flag is set, but the daily popup's close and play buttons
 * are tested on every click.
 */
using UnityEngine;

public class MenuBtns : MonoBehaviour {
	void Start () {
		if (Menu.Isdialymode == true) {
		}
	}

	void Update () {
		if(Input.GetMouseButtonDown(0)){
			// Runs only in the frame the button goes down, passing the pixel position that each
			// GetScreenRect is compared against.
			BtnClicks(Input.mousePosition);
		}
	}

	private void BtnClicks(Vector2 position){

		if(Menu_Vallavex.InMenuActive == true){
			if(GameObject.Find("OptionBtn").guiTexture.GetScreenRect().Contains(position)){
				Menu_Vallavex.InOptionsActive = true;
				Menu_Vallavex.MenuDown();
				Menu_Vallavex.OptionsUp();
            }
			if(GameObject.Find("PlaylvlBtn").guiTexture.GetScreenRect().Contains(position)){
				Menu_Vallavex.MenuDown();
				Menu_Vallavex.levelSelectionUp();
			}
            if (GameObject.Find("UserlvlBtn").guiTexture.GetScreenRect().Contains(position))
            {
                Menu_Vallavex.userlvlUp();
                Menu_Vallavex.MenuDown();
            }
			if(GameObject.Find("DialyChallengeBtn").guiTexture.GetScreenRect().Contains(position)){
                // When the challenge is unavailable, the main menu stays up and only a log line is
                // written.
                if(Menu_Vallavex.canPlayChallenge)
                {
                    Menu_Vallavex.mee.DailychallangeUp();
                    Menu_Vallavex.MenuDown();
                }
                else{
                    print ("can't play Challange");
                }
			}
		}

		if(GameObject.Find("dailypopupclose").guiTexture.GetScreenRect().Contains(position)){
			Menu_Vallavex.DailychallangeDown();
			Menu_Vallavex.MenuUp();
		}

		if(GameObject.Find("DialychallengePlaylvlBtn").guiTexture.GetScreenRect().Contains(position)){
            print(" daily mode 1??");
            // Set before the load call, so the flag is already raised while that call runs.
            Menu.Isdialymode = true;
            LevelParser.mee.getLevelDataAt(MironoJsonListParser.dailyChallengelevelName, false);
		}
	}
}
