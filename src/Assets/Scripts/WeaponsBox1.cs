/*
 * Pickup that, when a Player-tagged collider enters, activates only kala6 of the four weapons and
 * destroys itself.
 */
using UnityEngine;

public class WeaponsBox1 : MonoBehaviour
{
void OnTriggerEnter(Collider other) {
	   if (other.tag == "Player"){
	   pistol.SetActive(false);
	   kala6.SetActive(true);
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
