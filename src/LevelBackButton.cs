									using UnityEngine;

									public class LevelBackButton : MonoBehaviour {

										// Use this for initialization
										void Start () {
				
										}
			
										// Update is called once per frame
										void Update () {
				
										}
										
										/// <summary>
										/// Loads the scene at build index 0, whatever scene is
										/// open.
										/// </summary>
										public void GoBack()
											{
												Application.LoadLevel(0);
											}
									}
