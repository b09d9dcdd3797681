using UnityEngine;

public class LaunchIntoSpace : MonoBehaviour
{
    [SerializeField]
    private float _thrust = 1f;
    [SerializeField]
    private float _maxSpeed = 5f;
    [SerializeField]
    private GameObject _launchPrompt;

    private float maxTimeToEndScreen = 2f;

    public bool _canLaunch;

    private bool _isLaunched;

    private Rigidbody2D rb;

    private float currentTime;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        //check if player is in trigger with planet
        if (_canLaunch && !_isLaunched)
        {
            _launchPrompt.SetActive(true);
        }
        //check if player is pressing l, launch rocket & set state to activated
        if (Input.GetKeyDown(KeyCode.L) && _canLaunch)
        {
            _canLaunch = false;
            _isLaunched = true;
        }
        //when launched
        if (_isLaunched)
        {
            _launchPrompt.SetActive(false);

            LaunchControl();

            currentTime += Time.deltaTime;

            //after 2 secs, display win screen
            if (currentTime >= maxTimeToEndScreen)
            {
                UIMessageManager.Instance.ShowWinScreen();
                // Clearing the flag stops thrust and keeps the win screen from showing every
                // frame; currentTime is never reset.
                _isLaunched = false;
            }
        }
    }

    private void LaunchControl()
    {
        //limit-max-speed
        if (rb.velocity.magnitude > _maxSpeed)
        {
            // The cap runs before this frame's force, so speed can exceed _maxSpeed by one
            // impulse.
            rb.velocity = rb.velocity.normalized * _maxSpeed;
        }

        // Impulse scaled by frame time, so with _thrust 1 at 60 fps each frame adds about 0.017
        // momentum.
        rb.AddForce(transform.up * (_thrust * Time.deltaTime), ForceMode2D.Impulse);
    }
}
