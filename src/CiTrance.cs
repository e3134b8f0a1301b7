using UnityEngine;
using UnityEngine.SceneManagement;

public class CiTrance : MonoBehaviour
{
    float timer;

    // Start is called before the first frame update
    void Start()
    {
        timer = 0;
    }

    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;
        // The timer resets, so this fires every 2 s. Scene index 1 loads 1.2 s after the white
        // fade starts, about 3.2 s in.
        if(timer > 2f)
        {
            timer = 0f;
            FadeEffect.fadeOut_white = true;
            Invoke("SceneTrance", 1.2f);
        }
        
    }

    void SceneTrance()
    {
        SceneManager.LoadScene(1);
    }
}
