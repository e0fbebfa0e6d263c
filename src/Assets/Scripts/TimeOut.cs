/*
 * Times the scene from load: after restartDelay it swaps NetlOD for Panel, and a PlayerPrefs save
 * flag lets Women stay visible only until restartimer on the first run.
 */
using UnityEngine;

public class TimeOut : MonoBehaviour
{
	private AudioSource playerAudio;           
	public GameObject NetlOD;
	public GameObject Panel;
	
	private float restartTimer;                        
	public float restartDelay = 5f;
	public float restartimer = 81f;


	public GameObject Women;

	
	public int save;
	
	
	void Awake ()
	{
		// Reads key Save_save, keeping the inspector value if the key is absent.
		save = PlayerPrefs.GetInt("Save_save", save);
		playerAudio = GetComponent <AudioSource> ();
	}
	
	
	void Update ()	
	{
		restartTimer += Time.deltaTime;

		
		if(restartTimer >= restartDelay)
		{
			NetlOD.SetActive(false);
			Panel.active =true;
		}
		

		
		if((save <= 0))
		{
		
		if(restartTimer >= restartimer)
		{
			Women.SetActive(false);
			save = 1;
			}
		}
		
		else
		{
			Women.SetActive(false);
		}
		
		
		PlayerPrefs.SetInt("Save_save",save);	
	}
	
	public void onStart()
	{
		
		Women.SetActive(true);
	}
}
