/*
 * Shows a scrolling bar of 30 buttons at the top of the screen and turns a button press into a
 * spawned piece placed under the pointer. Start loads textures into the first 20 slots and gives
 * each button its background. OnGUI draws the bar and records the pressed button as "button"+i in
 * Tempstr; checkButtonsClick maps that string to a piece name, and creatObject applies any
 * tutorial step, instantiates the matching Resources prefab and registers it in MainView and
 * RTController. Update scrolls the same scrollPosition by touch drag, and the static
 * InventoryMoving flag tells other code when the bar is being used.
 */
using UnityEngine;
using System.Collections.Generic;


public class Inventory : MonoBehaviour {
/// <summary>
/// Button textures by index; Start fills only 0 to 19, so slots 20 to 29 stay null.
/// </summary>
Texture2D[] arr = new Texture2D[30];
/// <summary>
/// One style per button; entry i draws button i with arr[i] as its normal background.
/// </summary>
public GUIStyle[]  gSty= new GUIStyle[30];
string longString = "This is a long-ish string";
Rect[] textRects = new Rect[30];
 int totalObjs;	
 /// <summary>
 /// Set by creatObject to the world point 12 units along the camera ray through the mouse; public
 /// static, so other code can read the last spawn point.
 /// </summary>
 public static Vector2 point;
 private Ray ray;
 private GameObject scenario1,scenario2;
 private Transform bikeBody;
 public static GameObject conformationPage;
 public GUIStyle nextbtnStyle,prevbtnStyle;
 private GameObject tempp;
 private Vector3[] avertex;
 /// <summary>
 /// Shared by the GUI scroll view, the arrow buttons and the touch drag in Update, so all three
 /// move the same bar.
 /// </summary>
 private Vector2 scrollPosition;
 private Touch touch;
 private int LoopCount ;
 public GUIStyle butStyle ;
 /// <summary>
 /// When true, OnGUI draws nothing, so the bar and its buttons disappear.
 /// </summary>
 public static bool IsTestingModeEnabled =false;

 public GUIStyle bg;
 private string Tempstr;
 private Rect rect;
 /// <summary>
 /// Set true by any button press, arrow press or drag on the bar; Update clears it on a touch that
 /// is not a drag over the bar.
 /// </summary>
 public static bool InventoryMoving;
 private int bikePosX;
 private static Dictionary<string,int> bd;
 

	// Use this for initialization

	
	void Start ()
	{
		// Index order matters: checkButtonsClick maps button i to the piece whose texture sits at
		// arr[i], except 18, which shows rocket and spawns Booster.
		arr[0]=Resources.Load("Inventory/BoxBiglThin")as Texture2D;
		arr[1]=Resources.Load("Inventory/BoxSmallThin")as Texture2D;
		arr[2]=Resources.Load("Inventory/Curve90")as Texture2D;
		arr[3]=Resources.Load("Inventory/One4CircleSmall")as Texture2D;
		arr[4]=Resources.Load("Inventory/One4Circle")as Texture2D;
		arr[5]=Resources.Load("Inventory/Ramp")as Texture2D;
		arr[6]=Resources.Load("Inventory/InsideCurve")as Texture2D;
		arr[7]=Resources.Load("Inventory/SmallCone")as Texture2D;
		arr[8]=Resources.Load("Inventory/HalfCircle")as Texture2D;
		arr[9]=Resources.Load("Inventory/BoxAngle")as Texture2D;
		arr[10]=Resources.Load("Inventory/BoxSmallThick")as Texture2D;
		arr[11]=Resources.Load("Inventory/BoxBiglThick")as Texture2D;
		arr[12]=Resources.Load("Inventory/HalfRamp")as Texture2D;
		arr[13]=Resources.Load("Inventory/BigCone")as Texture2D;
		arr[14]=Resources.Load("Inventory/CurveConeSmall")as Texture2D;
		arr[15]=Resources.Load("Inventory/CurveConeLong")as Texture2D;
		arr[16]=Resources.Load("Inventory/CircleRotater")as Texture2D;
		arr[17]=Resources.Load("Inventory/circle")as Texture2D;
		arr[18]=Resources.Load("Inventory/rocket")as Texture2D;
		arr[19]=Resources.Load("Inventory/bomb")as Texture2D;
		conformationPage=GameObject.Find("conformationPage");


		// Every one of the 30 gSty entries must be non-null here; buttons 20 to 29 get a null
		// background.
		for(int i=0;i<30;i++)
		{
			gSty[i].normal.background=arr[i];
		}
			scenario1 = GameObject.Find("scenario");
		 scenario2 = GameObject.Find("scenario2");
	}
	

		

	/// <summary>
	/// Spawns the named piece at the pointer, makes it the selected object and moves the
	/// RTControllers onto it; names that match no case spawn nothing.
	/// </summary>
	void creatObject(string name)
	{

		// Sent before the tutorial check, so it also runs when the tutorial rejects the choice.
		GameObject.Find("Soundmanager").SendMessage("Checksound",4); 

		  
						ray = Camera.main.ScreenPointToRay(Input.mousePosition);
						// Example: ray origin (0,1,-10), direction (0,0,1) gives point (0,1,2);
						// most cases then place the piece at (0,-1,0).
						point =ray.origin+ ray.direction*12;
						print("Obj to create :: "+name);
						GameObject rtControllers=GameObject.Find("RTControllers");		

						// In tutorial mode only the expected piece at the expected step passes:
						// ObjecttoSelect[0] at HelpCount 0, [1] at 4 and [2] at 7; anything else
						// becomes "wrongselection", which the switch ignores.
						if(TutorialCheck.inTutorialMoode)
						{
							//first 	BoxBiglThin for tutorial
						if(TutorialCheck.HelpCount==0&&TutorialCheck.ObjecttoSelect[0]==name)
						{
							
							name=TutorialCheck.ObjecttoSelect[0];
							TutorialCheck.HelpCount++;
							// Read after the increment, so the popup shows the picture for the new
							// step.
							TutorialCheck.mee.MainPopUp.texture=TutorialCheck.mee.allTextures[TutorialCheck.HelpCount];
							TutorialCheck.mee.helpArrow.guiTexture.enabled=true;
							// GUITexture positions are in viewport units, 0 to 1 across the
							// screen.
							TutorialCheck.mee.helpArrow.gameObject.transform.position=new Vector3(0.542f,0.62f,0);
							TutorialCheck.mee.helpArrow.guiTexture.texture=TutorialCheck.mee.Arrowdirection[2];
							// Hides every child GUITexture of Playarecontrols while the new piece
							// is placed.
							foreach( Transform t in GameObject.Find("Playarecontrols").transform)
		   					{
			   					t.guiTexture.enabled=false;
			  				}
				
						}
						else if(TutorialCheck.HelpCount==4&&TutorialCheck.ObjecttoSelect[1]==name)
						{
						
							TutorialCheck.mee.helpArrow.enabled=true;
							TutorialCheck.mee.helpArrow.gameObject.transform.position=new Vector3(0.87f,0.3f,0);
							name=TutorialCheck.ObjecttoSelect[1];
							// Swaps the active tutorial plane from the first to the second.
							TutorialCheck.mee.planess[0].SetActive(false);
							TutorialCheck.mee.planess[1].SetActive(true);
							TutorialCheck.HelpCount++;
							TutorialCheck.mee.MainPopUp.texture=TutorialCheck.mee.allTextures[TutorialCheck.HelpCount];
							 foreach( Transform t in GameObject.Find("Playarecontrols").transform)
		   					{
			   					t.guiTexture.enabled=false;
			  				}
				
						}
						else if(TutorialCheck.HelpCount==7&&TutorialCheck.ObjecttoSelect[2]==name)
						{
						
							TutorialCheck.mee.helpArrow.guiTexture.texture=TutorialCheck.mee.Arrowdirection[1];
							TutorialCheck.mee.helpArrow.gameObject.transform.position=new Vector3(0.6f,0.5f,0);
							name=TutorialCheck.ObjecttoSelect[2];
							
							// Swaps the active tutorial plane from the second to the third.
							TutorialCheck.mee.planess[1].SetActive(false);
							TutorialCheck.mee.planess[2].SetActive(true);
							 foreach( Transform t in GameObject.Find("Playarecontrols").transform)
		   					{
			   					t.guiTexture.enabled=false;
			  				}
				
						}else
						{
						name="wrongselection";
						}
						}
						else
						 foreach( Transform t in GameObject.Find("Playarecontrols").transform)
		   					{
			   					t.guiTexture.enabled=false;
			  				}


						// Case labels are the Resources paths of the prefabs; an unknown name
						// falls through with no spawn and no selection change.
						switch(name)
						{

							case "BigCone":
										tempp=Instantiate(Resources.Load("BigCone"))as GameObject;
										// Most pieces sit 2 units below the pointer point with z
										// forced to 0, keeping them on the play plane; Instantiate
										// without a rotation keeps the prefab's own rotation.
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										// Resets the name, since Unity names clones
										// "BigCone(Clone)".
										tempp.name="BigCone";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										// Moves the rotate/translate controls onto the new piece
										// so it can be adjusted at once.
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										// The chained assignment makes the new piece both
										// highlighted and selected.
										RTController.highLightedObject=RTController.selectedObject=tempp;
								
								break;

							case "BoxAngle":
										tempp=Instantiate(Resources.Load("BoxAngle"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="BoxAngle";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;

							case "BoxBiglThick":
										tempp=Instantiate(Resources.Load("BoxBiglThick"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="BoxBiglThick";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;


								case "BoxBiglThin":
										tempp=Instantiate(Resources.Load("BoxBiglThin"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="BoxBiglThin";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;

										// After the first tutorial piece is placed, the help arrow
										// is moved and its animation components switched on.
										if(TutorialCheck.inTutorialMoode)
										{
											TutorialCheck.mee.helpArrow.enabled=true;
											TutorialCheck.mee.helpArrow.gameObject.transform.position=new Vector3(0.75f,0.58f,0);
											TutorialCheck.mee.helpArrow.guiTexture.texture=TutorialCheck.mee.Arrowdirection[2];
											// Stores the arrow's new height in
											// tweenTexture.mee.actualPos before the tween
											// components are enabled.
											tweenTexture.mee.actualPos=TutorialCheck.mee.helpArrow.gameObject.transform.position.y;
											TutorialCheck.mee.helpArrow.GetComponent<tweenTexture>().enabled=true;
											TutorialCheck.mee.helpArrow.GetComponent<iTween>().enabled=true;
										}


								break;

								case "Curve90":
										// Unlike the other cases, Curve90 is placed at the pointer
										// height with no 2-unit drop and with identity rotation
										// instead of the prefab's.
										tempp=Instantiate(Resources.Load("Curve90"),new Vector3(point.x,point.y,0),Quaternion.identity)as GameObject;
										tempp.name="Curve90";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								
								break;

								case "CurveConeLong":
										tempp=Instantiate(Resources.Load("CurveConeLong"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="CurveConeLong";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;


								case "CurveConeSmall":
										tempp=Instantiate(Resources.Load("CurveConeSmall"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="CurveConeSmall";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;


								case "HalfCircle":
										tempp=Instantiate(Resources.Load("HalfCircle"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="HalfCircle";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;


								case "BoxSmallThin":
										tempp=Instantiate(Resources.Load("BoxSmallThin"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="BoxSmallThin";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;

								case "BoxSmallThick":
										tempp=Instantiate(Resources.Load("BoxSmallThick"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="BoxSmallThick";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;

								case "SmallCone":
										tempp=Instantiate(Resources.Load("SmallCone"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="SmallCone";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;


								case "Ramp":
										tempp=Instantiate(Resources.Load("Ramp"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="Ramp";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;


								case "One4Circle":
										tempp=Instantiate(Resources.Load("One4Circle"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="One4Circle";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;

								case "One4CircleSmall":
										tempp=Instantiate(Resources.Load("One4CircleSmall"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="One4CircleSmall";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;


								case "InsideCurve":
										tempp=Instantiate(Resources.Load("InsideCurve"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="InsideCurve";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;

								// Reached from button 18, whose texture is the rocket.
								case "Booster":
										tempp=Instantiate(Resources.Load("Booster"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="Booster";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;

								case "CircleRotater":
										tempp=Instantiate(Resources.Load("CircleRotater"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="CircleRotater";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;

								case "circle":
										tempp=Instantiate(Resources.Load("circle"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="circle";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;


								case "Dynamite":
										tempp=Instantiate(Resources.Load("Dynamite"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="Dynamite";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;

								case "SavePoint":
										tempp=Instantiate(Resources.Load("SavePoint"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="SavePoint";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;

								case "HalfRamp":
										tempp=Instantiate(Resources.Load("HalfRamp"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="HalfRamp";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;

								case "bomb":
										tempp=Instantiate(Resources.Load("bomb"))as GameObject;
										tempp.transform.position=new Vector3(point.x,point.y-2,0);
										tempp.name="bomb";
										tempp.tag="Inventory";
										MainView.allobjs.Add(tempp);
										rtControllers.transform.position=tempp.transform.position;
										RTController.InventortList.Add(tempp);
										RTController.highLightedObject=RTController.selectedObject=tempp;
								break;
						}				
						
		

		

	}

	/// <summary>
	/// Immediate-mode GUI: runs several times per frame, and the button checks return true only on
	/// the event in which the press happens.
	/// </summary>
	void OnGUI()
	{

		if(!IsTestingModeEnabled)
		{
			// Background strip spans the top sixth of the screen, roughly Screen.height/6.8 pixels
			// tall.
			GUI.Box(new Rect(10,0,Screen.width-Screen.width/35,Screen.height/6.8f),string.Empty,bg) ;

		// The view is as wide as the 30 buttons, so they can be scrolled across whatever the
		// screen width.
		float barWidth=(Screen.width/22)+30*(Screen.width/12);
		// With a 1280-pixel screen, integer division gives barWidth 58+30*106 = 3238 and a visible
		// width of 1280-91 = 1189, so most of the bar starts off-screen.
		scrollPosition=GUI.BeginScrollView(new Rect(20,0,Screen.width-Screen.width/14,120),scrollPosition,new Rect(20,0,barWidth,100),GUIStyle.none,GUIStyle.none);
		for(int i=0;i<30;i++)	
			{
				// Button i sits at w/22 + i*(w/12) and is w/15 square; for w = 1280, button 1 is
				// at x 164, 85 pixels wide, leaving a 21-pixel gap.
				rect=new Rect((Screen.width/22)+i*(Screen.width/12),10,Screen.width/15,Screen.width/15);
				if(GUI.Button(rect,string.Empty,gSty[i]))
				{
				// Must be set before checkButtonsClick, which reads the button only from Tempstr.
				Tempstr="button"+i;
					// While Editortarget.ispaused is true, presses are ignored and InventoryMoving
					// stays as it was.
					if(!Editortarget.ispaused)
					{
						checkButtonsClick();
						InventoryMoving =true;
					}
				}
			}
			GUI.EndScrollView();

			// Arrows are drawn everywhere except Android; there the bar scrolls only by the touch
			// drag in Update.
			if(Application.platform!=RuntimePlatform.Android)
			{
				// The next arrow shows while the bar's end is out of view and moves 100 pixels
				// per press.
				if(scrollPosition.x+Screen.width-Screen.width/14<barWidth)
				{
					// With the 1280-pixel numbers, the arrow shows while scrollPosition.x is below
					// 2049, so 21 presses reach the end.
					if(GUI.Button(new Rect(Screen.width-180,100,50,50),string.Empty,nextbtnStyle))
					{
						print("clikinggg :: "+scrollPosition.x);
						InventoryMoving =true;
					scrollPosition.x+=100;
					RTCameraController.me.cameraSliderOnn=false;
					}
				}
				// The previous arrow appears once the bar has been scrolled right of its start.
				if(scrollPosition.x>0)
				{
					if(GUI.Button(new Rect(50,100,50,50),string.Empty,prevbtnStyle))
					{
						InventoryMoving =true;
					scrollPosition.x-=100;
					RTCameraController.me.cameraSliderOnn=false;
					}
				}
			}	
		}
			


	}


	/// <summary>
	/// Drags the bar with the first touch only.
	/// </summary>
	void Update()
	{
		    if(Input.touchCount>0)
			{
				touch=Input.touches[0];
				// Touch y grows upward, so y > Screen.height/1.3 means the top part; at height 720
				// that is above about 554, the top 166 pixels.
				if(touch.phase ==TouchPhase.Moved && touch.position.y>Screen.height/1.3f)
				{
						InventoryMoving=true;
					// Subtracting the delta makes the bar follow the finger: a leftward drag of
					// -30 raises scrollPosition.x by 30.
					scrollPosition.x-=touch.deltaPosition.x;
					RTCameraController.me.cameraSliderOnn=false;
				}else
					InventoryMoving=false;
			}

	}
	/// <summary>
	/// Maps Tempstr from OnGUI to a piece name; exact equality keeps "button1" from matching
	/// "button10", and buttons 20 to 29 match nothing, so pressing them spawns nothing.
	/// </summary>
	void checkButtonsClick()
	{
		
		if(Tempstr=="button0")
		{
				creatObject("BoxBiglThin");
		}
		if(Tempstr=="button1")
		{
				creatObject("BoxSmallThin");
		}
		if(Tempstr=="button2")
		{
				creatObject("Curve90");
		}
		if(Tempstr=="button3")
		{
				
				creatObject("One4CircleSmall");
		}
		if(Tempstr=="button4")
		{
		
				creatObject("One4Circle");
		}
		if(Tempstr=="button5")
		{
		
				creatObject("Ramp");
		}
		if(Tempstr=="button6")
		{
		
				
				creatObject("InsideCurve");
		}
		if(Tempstr=="button7")
		{
		
				creatObject("SmallCone");
		}
		if(Tempstr=="button8")
		{
		
				creatObject("HalfCircle");
		}
		if(Tempstr=="button9")
		{
		
				
				creatObject("BoxAngle");
		}
		if(Tempstr=="button10")
		{
		
				
				creatObject("BoxSmallThick");
		}
		if(Tempstr=="button11")
		{
		
				
				creatObject("BoxBiglThick");
		}
		if(Tempstr=="button12")
		{
		
				
				creatObject("HalfRamp");
		}
		if(Tempstr=="button13")
		{
		
				creatObject("BigCone");
		}
		if(Tempstr=="button14")
		{
		
				creatObject("CurveConeSmall");
		}
		if(Tempstr=="button15")
		{
		
				
				creatObject("CurveConeLong");
		}
		if(Tempstr=="button16")
		{
		
				creatObject("CircleRotater");
		}
		if(Tempstr=="button17")
		{
		
				creatObject("circle");
		}
		if(Tempstr=="button18")
		{
		
				
				// Button 18's name differs from its rocket texture; the prefab loaded is Booster.
				creatObject("Booster");
		}
		if(Tempstr=="button19")
		{
		
				creatObject("bomb");
		}
		
	}	

}
