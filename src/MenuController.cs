/*
 * Shows a difficulty menu; picking a level stores it, triggers the character's jump and starts a
 * countdown that lowers the character and then loads the game scene.
 */
using UnityEngine;


public class MenuController : MonoBehaviour
{
	private Animator anim;						// a reference to the animator on the character
	private float timeLeft;
	private bool startAnimation = false;


	/// <summary>
	/// 0 until a button is pressed, then 1, 2 or 3; being static, it keeps its value across the
	/// scene load.
	/// </summary>
	public static int difficulty = 0;

	// Use this for initialization
	void Start ()
	{
		// initialising reference variables
		anim = GetComponent<Animator>();
	}

	// Update is called once per frame
	void Update ()
	{
		if (startAnimation){
			timeLeft -= Time.deltaTime;

			if (timeLeft < -0.4){
				Application.LoadLevel("game");
			}

			// Counting down from 4, this runs after 3 seconds; the scene loads after 4.4 seconds.
			if (timeLeft < 1){
				Vector3 v3PlayerPosition = transform.position;
				// Each frame covers a fraction of the remaining distance, about 8% at 60 fps.
				v3PlayerPosition.y = Mathf.Lerp(v3PlayerPosition.y, -0.05f, 5 * Time.deltaTime);       
				transform.position = new Vector3(transform.position.x, v3PlayerPosition.y, transform.position.z);
			}
		}
	}

	void OnGUI(){
		GUI.skin.label.fontSize = GUI.skin.box.fontSize = 50;
		GUI.skin.button.fontSize = 25;
		GUI.skin.box.alignment = TextAnchor.MiddleCenter;

		// Hiding the menu once a level is chosen stops further clicks from resetting the
		// countdown.
		if (!startAnimation){
			GUI.Box(new Rect(0,0,1500,4190), string.Empty);	

			GUI.BeginGroup(new Rect(Screen.width/2-400, Screen.height-250, 800, 1000));
			GUI.Box(new Rect(170, 0, 500, 90), "Select difficulty:");
			
			if (GUI.Button(new Rect(10,120,260,90), "Easy")){
				difficulty = 1;
				StartJumpAnimation();
			}
			
			if (GUI.Button(new Rect(280,120,260,90), "Medium")) {
				difficulty = 2;
				StartJumpAnimation();
			}
			
			if (GUI.Button(new Rect(550,120,260,90), "Hard")) {
				difficulty = 3;
				StartJumpAnimation();
			}
			GUI.EndGroup();
		}
	}

	void StartJumpAnimation(){
		// This works on setting the jump parameter to true
		startAnimation = true;
		anim.SetTrigger("Jump");
		timeLeft = 4;
	}
}
