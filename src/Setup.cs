using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;

public class Setup : MonoBehaviour
{
    // Start is called before the first frame update

    void Awake()
    {        
       

    }

    void Start()
    {
        
     
        GoToPlayScene();
    }

    void GoToPlayScene()
    {
       
        // Single-mode load unloads this scene; "PlayScene" must be in Build Settings.
        SceneManager.LoadScene("PlayScene");
      
    }

   

    // Update is called once per frame
    void Update()
    {

    }
}
