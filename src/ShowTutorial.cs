/*
 * Runs a two-stage tutorial overlay under "Canvas" while the saved OpenLevel preference is 1.
 * Start shows the first animation, a mouse release swaps it for the second, and a later press
 * hides both. Progress is saved as tutrlOnedne (1, then 2), and the flags stop each stage from
 * firing twice.
 */
using UnityEngine;

public class ShowTutorial : MonoBehaviour
{
    /// <summary>
    /// flag_2nd is set only after the first stage runs here, so a tutrlOnedne of 1 saved earlier
    /// cannot skip ahead.
    /// </summary>
    bool flag_2nd = false;
    bool flag_1st = true;

    // Start is called before the first frame update
    void Start()
    {
        if(PlayerPrefs.GetInt("OpenLevel") == 1)
        {
            GameObject.Find("Canvas").transform.Find("1st_Tutrl_Anim").gameObject.SetActive(true);
        }
       
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetMouseButtonUp (0)) 
        {
            if(PlayerPrefs.GetInt("OpenLevel") == 1)
            {
                // Transform.Find returns null for an absent child, so this guards the SetActive
                // calls.
                if(GameObject.Find("Canvas").transform.Find("1st_Tutrl_Anim") && flag_1st)
                {
                    GameObject.Find("Canvas").transform.Find("1st_Tutrl_Anim").gameObject.SetActive(false);
                    GameObject.Find("Canvas").transform.Find("2nd_Tutrl_Anim").gameObject.SetActive(true);
                    PlayerPrefs.SetInt("tutrlOnedne",1);
                    flag_1st = false;
                    flag_2nd = true;
                }
               
            }
        }

        // GetMouseButton is false on the release frame, so this stage needs a fresh press after
        // the swap.
        if(Input.GetMouseButton (0))
        {
            if(PlayerPrefs.GetInt("tutrlOnedne") == 1)
            {
                if(PlayerPrefs.GetInt("OpenLevel") == 1)
                {

                    if(GameObject.Find("Canvas").transform.Find("2nd_Tutrl_Anim") && flag_2nd)
                    {
                        GameObject.Find("Canvas").transform.Find("2nd_Tutrl_Anim").gameObject.SetActive(false);
                        GameObject.Find("Canvas").transform.Find("1st_Tutrl_Anim").gameObject.SetActive(false);
                        PlayerPrefs.SetInt("tutrlOnedne",2);
                        flag_2nd = false;
                    }
                    
                }
            }
        }
    }
}
