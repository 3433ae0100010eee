using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The game's shared state: one instance for the whole run, kept across scene loads. Level 1 is
/// open from the start; levels 2 to 5 open where their stored lock is false (a missing lock
/// counts as locked, as LockInApps writes it).
/// </summary>
public class GameManager {

	public static GameManager Instance = new GameManager ();

	public bool isLevel1 = true;
	public bool isLevel2 = !PlayerPrefsX.GetBool ("isLevel2", true);
	public bool isLevel3 = !PlayerPrefsX.GetBool ("isLevel3Locked", true);
	public bool isLevel4 = !PlayerPrefsX.GetBool ("isLevel4Locked", true);
	public bool isLevel5 = !PlayerPrefsX.GetBool ("isLevel5Locked", true);
	public bool soundVlue1;
	public bool soundVlue2;
	public bool soundVlue3;
	public bool soundVlue4;
	public bool soundVlue5;
	public int CoinsScore;
	public int sceneNo;
	public bool isAdStart;
	public bool isGameover;

	// kitchen tools
	public bool isPattieToolEnable;
	public bool isHotDogPattieToolEnable;
	public bool isPattieAnimStarted;
	public bool isHotDogPattieAnimStarted;
	public bool isJuiceToolEnable;
	public bool isJuiceEnable;
	public bool isFriesEnable;
	public bool isPopCornEnable;
	public bool isFruitBowl;
	public bool isVegetableBowl;

	// dress-up
	public string s_DialogObjectName = "";
	public bool b_IsDialogClicked;
	public bool readybandage;
	public bool isdressupFirst;
	public int i_Selectedhat;
	public int i_SelectedMask;
	public int i_SelectedCloth;
	public int i_Selectedstetho;
	public int i_Selectedbandage;
	public int i_thumbBandage;
	public int i_fingerBandage;
	public GameObject pointer1;
	public GameObject pointer2;
	public GameObject buttonsDressup;
	public GameObject sprThumbBandageBtn;
	public List<GameObject> vegetableList;
}
