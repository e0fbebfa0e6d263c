/*
 * On contact with a Player-tagged collider, activates pistol, deactivates the other three weapons,
 * then destroys this pickup.
 */
using UnityEngine;

public class WeaponsBox : MonoBehaviour
{
void OnTriggerEnter(Collider other) {
	
	
	 
	   if (other.tag == "Player"){
	   
	   
	
	   pistol.SetActive(true);
	   kala6.SetActive(false);
	   mp4m.SetActive(false);
	   pulemet.SetActive(false);
	   Destroy(gameObject);

	
       }
       
   }
   
   public GameObject pistol;
   public GameObject kala6;
   public GameObject mp4m;
   public GameObject pulemet;
}
