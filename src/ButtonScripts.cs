/*
 * Handles UI button actions. Each level-change method first hides the GUI of the Game component
 * found by the "game" tag, then loads through MadLevel. Pause and resume drive a TweenPosition on
 * the "wGamePause" object and toggle Time.timeScale.
 */
using UnityEngine;
using MadLevelManager;

public class ButtonScripts:MonoBehaviour
{
	private TweenPosition tween ;

	void  Start ()
	{
		try
		{
   	   // Any lookup failure is swallowed, which leaves tween unset for GamePause and GameResume.
   	   tween = GameObject .FindGameObjectWithTag ("wGamePause").GetComponent<TweenPosition >();
		tween.enabled =false ;
		}
		catch
		{
		}
	}
	
	public void LevelRetry()
	{
		try
		{
		GameObject.FindWithTag ("game").GetComponent<Game>().HideGui ();
		}
		catch
		{
		}
		// Restores normal time, which GamePause sets to zero, before reloading.
		Time.timeScale = 1 ;
		MadLevel.ReloadCurrent ();
	}
	
	public  void  LevelNext ()
	{
		try
		{
		GameObject.FindWithTag ("game").GetComponent<Game>().HideGui ();
		}
		catch
		{
		}
		// Falls back to the level select scene after the last level.
		if (MadLevel.HasNext ())
		{
			MadLevel.LoadNext ();	
		}
		else
		{
			MadLevel.LoadLevelByName ("Level Select");	
		}
	}
		
	public void MainMenu()
	{
		try
		{
		GameObject.FindWithTag ("game").GetComponent<Game>().HideGui ();
		}
		catch
		{
		}
		Time.timeScale = 1 ;
		MadLevel.LoadLevelByName ("Level Select");
	}

 	public void GamePause ()	
	{
		tween.enabled =true ;
		tween.PlayForward ();
		Time.timeScale = 0 ;
	}
	
	public  void  GameResume ()
	{
		Time.timeScale = 1 ;
		tween.enabled =true ;
		tween.PlayReverse ();
	}
	
	public  void  GameExit ()
	{
		Application.Quit ();
	}
	

	public void CarSelectScreen ()
	{		
		MadLevel.LoadLevelByName ("CarSelect");
 	}

	public void FirstScreen ()
	{
		Application.LoadLevel ("_FirstScene");
	}
}
