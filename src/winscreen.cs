/*
 * Draws a win screen on every GUI pass: two labels and three buttons in stacked rows sized from
 * the screen, so the layout scales with resolution. The buttons open web pages or return to the
 * first scene.
 */
using UnityEngine;

public class winscreen : MonoBehaviour
{
	public GUIStyle buttonstyle ;
	public GUIStyle labelstyle ;
	public GUIStyle googleplay;
	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{

	}
	
	void OnGUI ()
	{
		

		// Font size is recomputed from screen height on each call; for example, 1080 pixels gives
		// 60.
		labelstyle.fontSize = Screen.height / 18;
		buttonstyle.fontSize = Screen.height / 18;
		
		GUI.Label(new Rect(Screen.width/5,0,Screen.width/5*3,Screen.height/10*2),"Congratulations!",labelstyle);
		// Each row is two tenths of the height, so the five rows fill the screen from top to
		// bottom.
		GUI.Label(new Rect(Screen.width/3,Screen.height/10*2,Screen.width/3,Screen.height/10*2),"You WIN!",labelstyle);
		
		if (GUI.Button(new Rect(Screen.width/3, Screen.height/10*4, Screen.width/6*2, Screen.height/10*2), "More Games",buttonstyle))
		{
			Application.OpenURL("http://zalnetor.example/");
		}
		if (GUI.Button(new Rect(Screen.width/3, Screen.height/10*6, Screen.width/3, Screen.height/10*2), "Menu",buttonstyle))
		{
			// Loads the scene at build index 0.
			Application.LoadLevel(0);
		}

		// The text is empty, so the googleplay style alone supplies the button's look.
		if (GUI.Button(new Rect(Screen.width/3, Screen.height/10*8, Screen.width/3, Screen.height/10*2), "",googleplay))
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.zalnetor.bbsim");
		}


	}
	

}
