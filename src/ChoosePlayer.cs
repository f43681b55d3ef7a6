/*
 * Sets up the spaceship selection screen when the scene starts. It shows the labels in English or
 * French from the saved "Language" preference, then locks or unlocks six ship buttons from saved
 * per-level medal counts, where ship N+1 depends on level N.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChoosePlayer : MonoBehaviour {
	// Use this for initialization
	private void Start () {
		Text textBack = GameObject.Find("TextBack").GetComponent<Text>();
		Text textChoice = GameObject.Find("TextChoice").GetComponent<Text>();
		// Any value other than "EN", including a missing key (which reads as "FR"), gives the
		// French text.
		string language = PlayerPrefs.GetString("Language", "FR");
		if (language == "EN")
		{
			textBack.text = "Back";
			textChoice.text = "Spaceship Selection";	
		}
		else
		{
			textBack.text = "Retour";
			textChoice.text = "Choix du vaisseau";
		}
		
		Image image1 = GameObject.Find("ImagePlayer1").GetComponent<Image>();
		Image image2 = GameObject.Find("ImagePlayer2").GetComponent<Image>();
		Image image3 = GameObject.Find("ImagePlayer3").GetComponent<Image>();
		Image image4 = GameObject.Find("ImagePlayer4").GetComponent<Image>();
		Image image5 = GameObject.Find("ImagePlayer5").GetComponent<Image>();
		Image image6 = GameObject.Find("ImagePlayer6").GetComponent<Image>();
		
		// Missing keys read as 0, so on a first run only ship 1 is selectable.
		int level1Medal = PlayerPrefs.GetInt("level1Medal", 0);
		int level2Medal = PlayerPrefs.GetInt("level2Medal", 0);
		int level3Medal = PlayerPrefs.GetInt("level3Medal", 0);
		int level4Medal = PlayerPrefs.GetInt("level4Medal", 0);
		int level5Medal = PlayerPrefs.GetInt("level5Medal", 0);
		
		PlayerButton player1 = image1.GetComponent<PlayerButton>();
		PlayerButton player2 = image2.GetComponent<PlayerButton>();
		PlayerButton player3 = image3.GetComponent<PlayerButton>();
		PlayerButton player4 = image4.GetComponent<PlayerButton>();
		PlayerButton player5 = image5.GetComponent<PlayerButton>();
		PlayerButton player6 = image6.GetComponent<PlayerButton>();

		player1.IsLocked = false;

		// Only a value of exactly 3 unlocks the ship. For example, level1Medal = 2 keeps ship 2
		// locked.
		if (level1Medal == 3)
			player2.IsLocked = false;
		else
			player2.IsLocked = true;

		if (level2Medal == 3)
			player3.IsLocked = false;
		else
			player3.IsLocked = true;
		
		if (level3Medal == 3)
			player4.IsLocked = false;
		else
			player4.IsLocked = true;

		if (level4Medal == 3)
			player5.IsLocked = false;
		else
			player5.IsLocked = true;
		
		// Level 5 is the last gate, so ship 6 needs three medals on level 5.
		if (level5Medal == 3)
			player6.IsLocked = false;
		else
			player6.IsLocked = true;
	}
	
	// Update is called once per frame
	private void Update () {
		
	}
}
