using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using TMPro;
#if UNITY_IOS && !UNITY_EDITOR
using UnityEngine.SocialPlatforms.GameCenter;

#endif

public class SettingsController : MonoBehaviour
{

    public GameObject settingsPopup;
    public GameObject privacyButton; 

    public Button hapticButton;
    public Sprite hapticOn;
    public Sprite hapticOff;

    public GameObject noAdsPopup;

    public Button noAdsButton;

    public Button soundButton;
    public Sprite soundOnSprite;
    public Sprite soundOffSprite;
     

    public static bool hapticEnabled;
    public static bool soundOn;


    AndroidJavaClass jc ;
    AndroidJavaObject jo;
   


    // Start is called before the first frame update
    void Start()
    {
        noAdsPopup.SetActive(false);
        settingsPopup.SetActive(false);
        hapticEnabled = PlayerPrefs.GetInt("haptic", 1) == 1;
        soundOn = PlayerPrefs.GetInt("sound", 1) == 1;

         jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jo = jc.GetStatic<AndroidJavaObject>("currentActivity");

    }



    public void Show()
    {
        
        Debug.LogError("CP");
        jo?.Call("MainADinit", new object[0]);
        jo?.Call("showInters", new object[0]);
        settingsPopup.SetActive(true);

        privacyButton.SetActive(false);


        if (hapticEnabled)
        {
            hapticButton.image.sprite = hapticOn;
        } else
        {
            hapticButton.image.sprite = hapticOff;
        }
       
        if (!ABTestManager.TestingSounds)
        {
            soundButton.gameObject.SetActive(false);
        } else
        {
            soundButton.gameObject.SetActive(true);

            if (soundOn)
            {
                soundButton.image.sprite = soundOnSprite;
            }
            else
            {
                soundButton.image.sprite = soundOffSprite;
            }
        }
       
    }

    public void EditPrivacy()
    { 
    }

    public void ToggleHaptic()
    {
        hapticEnabled = !hapticEnabled;
        if (hapticEnabled)
        {
            hapticButton.image.sprite = hapticOn;
            PlayerPrefs.SetInt("haptic", 1);
        } else
        {
            hapticButton.image.sprite = hapticOff;
            PlayerPrefs.SetInt("haptic", 0);
        }
    }



    public void ToggleSound()
    {
        soundOn = !soundOn;
        if (soundOn)
        {
            soundButton.image.sprite = soundOnSprite;
            PlayerPrefs.SetInt("sound", 1);
        }
        else
        {
            soundButton.image.sprite = soundOffSprite;
            PlayerPrefs.SetInt("sound", 0);
        }
    }




    public void RestorePurchases()
    {
      
    }

    



    public void Hide()
    {
        settingsPopup.SetActive(false);
       
    }

    public void ShowNoAdsMenu()
    {
        noAdsPopup.SetActive(true);
    }

    public void BuyNoAds()
    {
       

        HideNoAdsMenu();
    }

    public void HideNoAdsMenu()
    {
        noAdsPopup.SetActive(false);
    }

    public void ShowDebugMenu()
    {
        

    }

    public void ShowGameCenter()
    {
        
    }

    void Update()
    {

    }



}
