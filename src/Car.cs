/*
 * Stops the car once it crashes, clears or runs out of time. Collisions with listed obstacle tags
 * report a crash to the Game object, and Update then holds throttle at zero and full brake every
 * frame.
 */
using UnityEngine ;

public  class Car :MonoBehaviour
{
	private bool lostObj = false;
	private bool crashed = false ;
	private bool outOfTime = false ;
	private bool clear=false ;
	private Game gameScript ;	
	private Vibrate vibrateObject;
	void Start ()
	{
		gameScript=GameObject.FindGameObjectWithTag ("game").GetComponent<Game>();
	}
	
	void OnCollisionEnter (Collision col)
	{
		string tag = col.gameObject .tag ;
		
		// Any tag not listed is ignored.
		switch (tag)
		{
			
		case "cone" :
			Crashed ();
			break ;
		case "baricade" :
			Crashed ();
			break ;
		case "crate" :
			Crashed ();
			break ;
		case "fence" :
			Crashed ();
			break ;
		case "pole" :
			Crashed ();
			break ;
		case "wall" :
			Crashed ();
			break ;
		case "block" :
			Crashed ();
			break ;
		case "pipe" :
			Crashed ();
			break ;
		}
	}
	
	public void Crashed ()
	{
		// Once cleared, later hits are not reported as crashes.
		if(clear==false)
		{
			crashed =true ;
			gameScript.Crashed ();
		}
	}
	
	public  void  OutOfTime ()
	{	
		outOfTime =true ;		
	}
	
	public void Clear ()
	{
		clear =true ;
	}
		void Update ()
	{	
		if(clear==true||crashed==true||outOfTime==true)
		{
			GetComponent<MobileCarController>().throttle = 0 ; 
			GetComponent<MobileCarController>().brake = 1 ;
		}
	}

}
