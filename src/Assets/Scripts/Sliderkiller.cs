/*
 * Counts elapsed seconds into a slider and, after 120 seconds, shows a button and restarts the
 * count.
 */
using UnityEngine;
             using UnityEngine.UI;
            public class Sliderkiller : MonoBehaviour {
          public float timer;
                    public Slider slider;
                     
                    public GameObject button;
            void Start () {
		
	          }

		
	         void FixedUpdate () {
		
			// Inside FixedUpdate, Time.deltaTime gives the fixed step, so timer counts seconds.
			timer += Time.deltaTime;
		        slider.value = timer;

		         if (timer >= 120 ) {
				button.active =true;
				timer = 0 ;
			}
              }
          }
