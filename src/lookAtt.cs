/*
 * Each frame, turns this object to face one entry of the enemy array, chosen by the
 * MadLevelManager level argument string and the Stage counter. Stage starts at zero and changes
 * only when Updatetarget adds to it. Within a level branch, several LookAt calls can run in one
 * frame, and the last one sets the final rotation.
 */
using UnityEngine;

public class lookAtt : MonoBehaviour
{
	
/// <summary>
/// Needs at least 28 entries, because the branches index up to enemy[27].
/// </summary>
public Transform[] enemy;
public Transform[] targets;

public int Stage;
	
	// Use this for initialization
	void Start () {
		Stage=0;
	}
	
public void Updatetarget(int val)
		{
			// val is added rather than assigned, so a negative val moves Stage back.
			Stage = Stage+val;
		}
	
	// Update is called once per frame
	void Update () {
		
		
		// If the argument matches none of L1 to L10, nothing turns and the previous rotation
		// stays.
		if(MadLevelManager.MadLevel.arguments=="L1")
		{
			
			transform.LookAt(enemy[0]);
		}

		
		if(MadLevelManager.MadLevel.arguments=="L2")
		{
			
			transform.LookAt(enemy[1]);
			
			if(Stage>=1)
			transform.LookAt(enemy[26]);
		}

		
		if(MadLevelManager.MadLevel.arguments=="L3")
		{
			
			// With Stage 1 the next LookAt overrides this one, so L3 ends on enemy[3]. With Stage
			// 2 or more it ends on enemy[27].
			transform.LookAt(enemy[2]);
			
			if(Stage==1)
			transform.LookAt(enemy[3]);
			
			if(Stage>=2)
			transform.LookAt(enemy[27]);
		}
		
		
		if(MadLevelManager.MadLevel.arguments=="L4")
		{
			
			transform.LookAt(enemy[4]);
			
			if(Stage==1)
			transform.LookAt(enemy[5]);
			
			if(Stage>=2)
			transform.LookAt(enemy[25]);
		}
		
		
		if(MadLevelManager.MadLevel.arguments=="L5")
		{
			
			transform.LookAt(enemy[6]);
			
			if(Stage==1)
			transform.LookAt(enemy[7]);
			
			if(Stage>=2)
			transform.LookAt(enemy[26]);
		}
		
		
		if(MadLevelManager.MadLevel.arguments=="L6")
		{
			
			transform.LookAt(enemy[8]);
			
			if(Stage==1)
			transform.LookAt(enemy[9]);
			
			if(Stage>=2)
			transform.LookAt(enemy[27]);
		}
		
		
		if(MadLevelManager.MadLevel.arguments=="L7")
		{
			
			transform.LookAt(enemy[10]);
			
			if(Stage==1)
			transform.LookAt(enemy[11]);
			
			if(Stage==2)
			transform.LookAt(enemy[12]);
			
			if(Stage>=3)
			transform.LookAt(enemy[25]);
		}
		
		
		if(MadLevelManager.MadLevel.arguments=="L8")
		{
			
			transform.LookAt(enemy[13]);
			
			if(Stage==1)
			transform.LookAt(enemy[14]);
			
			if(Stage==2)
			transform.LookAt(enemy[15]);
			
			if(Stage>=3)
			transform.LookAt(enemy[26]);
		}
		
		
		if(MadLevelManager.MadLevel.arguments=="L9")
		{
			
			transform.LookAt(enemy[16]);
			
			if(Stage==1)
			transform.LookAt(enemy[17]);
			
			if(Stage==2)
			transform.LookAt(enemy[18]);
			
			if(Stage==3)
			transform.LookAt(enemy[19]);
			
			if(Stage>=4)
			transform.LookAt(enemy[27]);
		}
		
		
		if(MadLevelManager.MadLevel.arguments=="L10")
		{
			
			transform.LookAt(enemy[20]);
			
			if(Stage==1)
			transform.LookAt(enemy[21]);
			
			if(Stage==2)
			transform.LookAt(enemy[22]);
			
			if(Stage==3)
			transform.LookAt(enemy[23]);
			
			if(Stage==4)
			transform.LookAt(enemy[24]);
			
			if(Stage>=5)
			transform.LookAt(enemy[25]);
		}
	}
}
