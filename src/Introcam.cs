using UnityEngine;
 
public class Introcam : MonoBehaviour {
public float waypointRadius = 1f;
public float speed = 2f;             // Introcamera speed
public static bool isskiped=false;  //if Skip Button is clicked
public Transform[] waypoints;      //Waypoints in array
public bool loop;               // if loop, then its not disabled

private Vector3 currentHeading;
private Vector3 targetHeading;
private Transform _transform;
private int targetwaypoint;
public static bool nowstart;

void Start() 
{ 
		print ("aa "+Leveltarget.isreset);

	_transform = transform;
	foreach( Transform t in GameObject.Find("Controls").transform)
	{
	t.guiTexture .enabled =false;
	}
	if(!isskiped )
	{
		// Delayed so the main camera is switched off after other Start calls, leaving Cam2 to show
		// the intro.
		Invoke("SwitchOffMainCamera",0.1f);
		GameObject.Find("Skip").guiTexture .enabled =true;
		nowstart=false;

	}
	
	if(isskiped )
	{
		GameObject.FindWithTag("MainCamera").camera .enabled =true;
		GameObject.FindWithTag("Cam2").camera .enabled =false;
		foreach( Transform t in GameObject.Find("Controls").transform)
		{
		t.guiTexture .enabled =true;
		}
		GameObject.Find("Skip").guiTexture .enabled =false;
		nowstart=true;
	}
	// Leveltarget.skipIt is copied into isskiped only after the checks above, so it takes effect
	// on the next scene load, not this one.
	if(Leveltarget.skipIt )
  	{
		isskiped=true;
 	}
	Leveltarget.skipIt=false;
	
}
void SwitchOffMainCamera()
{
	GameObject.FindWithTag("MainCamera").camera .enabled =false;

}
 
void Update ()
{

	// Advances once the camera is within waypointRadius of the target, so a radius smaller than
	// one frame's movement can overshoot and oscillate. An empty waypoints array throws here.
	if(Vector3.Distance(_transform.position, waypoints[targetwaypoint].position) <= waypointRadius)
    {
        targetwaypoint++;
        
        // Past the last waypoint the index wraps to 0, and a non-looping intro disables itself and
        // hands over below.
        if(targetwaypoint >= waypoints.Length)
        {
            targetwaypoint = 0;
            
            
            if(!loop)
            {
                this.enabled = false;
            }
        }
    }
    
    //
    // Move cam   
    //
	if(!isskiped )
	{		
    _transform.position = Vector3.MoveTowards(_transform.position, waypoints[targetwaypoint].position, Time.deltaTime * speed);  
	}
	else
	{
	 // After Skip is clicked the camera moves at double speed, though the block below hands
	 // control to the main camera in the same frame.
	 _transform.position = Vector3.MoveTowards(_transform.position, waypoints[targetwaypoint].position, Time.deltaTime * (speed * 2));   

	}
		// Hands over to gameplay when the camera sits exactly on the first waypoint, the intro
		// was skipped or a non-looping intro has ended. Exact equality means a wrapped loop only
		// triggers on a precise hit.
		if(_transform.position==waypoints[0].gameObject.transform.position||isskiped||!enabled )
       {
		GameObject.FindWithTag("MainCamera").camera .enabled =true;
		GameObject.FindWithTag("Cam2").camera .enabled =false;
		     foreach( Transform t in GameObject.Find("Controls").transform)
		   {
			t.guiTexture .enabled =true;
			}
		GameObject.Find("Skip").guiTexture .enabled =false;
			nowstart=true;
		    Leveltarget.ResetTimer();
	    	// Removing this component ends the intro for good, so this handover runs once.
	    	Destroy(GetComponent<Introcam>()); 

	   }
	   
	  if(Input.GetMouseButtonDown(0))
	   {
	     //if mouse clicked then use to check collision with mouse	   
	     clickcontrol(Input.mousePosition);	   
		 		
			
		}
	   
	}




void clickcontrol(Vector2 pos)
{
	// Skip only counts when the click lands inside the Skip texture's screen rectangle.
	if(GameObject.Find("Skip").guiTexture.GetScreenRect().Contains(pos))
	isskiped =true;

}	
}
