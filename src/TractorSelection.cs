/*
 * Shows one tractor at a time, using the "Tractor" PlayerPrefs integer as the selected index into
 * Tractors. Start resets it to 0, and the arrow buttons shift it by one and call Set, which
 * matches the models, spec panels and arrow buttons to that index. Other buttons load scenes or
 * toggle the unlock dialogue.
 */
using UnityEngine;

public class TractorSelection : MonoBehaviour {

    public GameObject[] Tractors;     //array of tractors
    public GameObject Tractor1Specs;  //spec panel of tractor 1
    public GameObject Tractor2Specs;
    public GameObject Tractor3Specs;
  
    public GameObject leftBtn;    //left and right buttons for selecting tractor
    public GameObject rightBtn;
    public GameObject unlockDialogue;//purchase tractor confirmation

    public GameObject yesBtn;    
    public GameObject noBtn;


    public GameObject BuyBtn;
	
	void Start ()
	{
		PlayerPrefs.SetInt("Tractor",0);
		Set();
	}
	
	void Update ()
	{
	
	}

    public void LeftButton()
    {
		PlayerPrefs.SetInt("Tractor",PlayerPrefs.GetInt("Tractor")-1);
		Set();
	}

    public void RightButton()
    {
		PlayerPrefs.SetInt("Tractor",PlayerPrefs.GetInt("Tractor")+1);
		Set();
	}

    public void NextButton()
    {
        Application.LoadLevel("LevelSelection");

    }

    public void HomeButton()
    {
        Application.LoadLevel("Main Menu");
    }
    
    public void BuyButton()
    {
        unlockDialogue.SetActive(true);
    }
    

    public void yesButton()
    {
        // There is no payment path: closes, unlocks nothing.
        unlockDialogue.SetActive(false);
    }

    public void noButton()
    {
        unlockDialogue.SetActive(false);
    }
	public void Set()
	{
		if(PlayerPrefs.GetInt("Tractor")==0){ leftBtn.SetActive(false);Tractors[0].SetActive(true);}
		int tractor=PlayerPrefs.GetInt("Tractor");
		for(int i=0;i<Tractors.Length;i++) Tractors[i].SetActive(i==tractor);
		Tractor1Specs.SetActive(tractor==0);
		Tractor2Specs.SetActive(tractor==1);
		Tractor3Specs.SetActive(tractor==2);
		leftBtn.SetActive(tractor>0);
		// Hiding each arrow at its end keeps the index within 0..Length-1. For example, with three
		// tractors the right arrow disappears at index 2.
		rightBtn.SetActive(tractor<Tractors.Length-1);
	}

}
