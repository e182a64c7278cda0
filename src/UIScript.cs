/*
 * Drives a Unity UI where tab buttons set the shared LoftGameScript's current item category and
 * show the matching item panel, and where the capture and save buttons follow that script's
 * canCapture flag. Awake publishes the static Instance; Start caches the game script and applies
 * the initial visibility, so LoftGameScript.Instance must be set by then. The open panel and the
 * remembered save-button visibility are shared between the switching and reset methods.
 */
using UnityEngine;

public class UIScript : MonoBehaviour
{
    public static UIScript Instance;
    public GameObject saveButton;
    public GameObject captureButton;
    //top ui
    public UI2DSprite[] topButtonsSprites;
    // panel
    public GameObject[] itemsPanels;
    public Sprite captureDefaultSprite;
    public Sprite captureRecaptureSprite;
    
    //Selected panel     
    private int currentOpenedPanelIndex = -1;
    private GameObject currentOpenedPanel;
    private bool itemPanelOpened;
    /// <summary>
    /// Remembered so SwitchUIObjects can restore the save button after it toggles the switchable
    /// elements.
    /// </summary>
    private bool lastSaveButtonState;

    public GameObject[] swichableUIElements;

    private LoftGameScript gs;

    void Awake()
    {
        Instance = this;
    }

	// Use this for initialization
	void Start ()
    {
        gs = LoftGameScript.Instance;
        SwitchUIObjects();
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    public void SwitchToLips()
    {
        gs.currentPanelType = ItemType.Lip;
        SwitchPanel(0);        
    }

    public void SwitchToHairs()
    {
        gs.currentPanelType = ItemType.Hair;
        SwitchPanel(1);
    }

    public void SwitchToEyes()
    {
        gs.currentPanelType = ItemType.Eye;
        SwitchPanel(2);
    }

    public void SwitchToBeard()
    {
        gs.currentPanelType = ItemType.Beard;
        SwitchPanel(3);
    }

    public void SwitchToAcs()
    {
        gs.currentPanelType = ItemType.Acs;
        SwitchPanel(4);
    }   

    /// <summary>
    /// Index follows itemsPanels order: 0 Lip, 1 Hair, 2 Eye, 3 Beard, 4 Acs, so the array needs at
    /// least five entries.
    /// </summary>
    private void SwitchPanel(int index)
    {
        // A Unity object converts to false when null or destroyed, so the first call has nothing
        // to hide.
        if (currentOpenedPanel)
        {
            currentOpenedPanel.SetActive(false);
        }
        currentOpenedPanel = itemsPanels[index];
        currentOpenedPanel.SetActive(true);
    }

    public void SwitchCaptureSprite()
    {
        // When capture is allowed, the default sprite is shown with save hidden; otherwise the
        // recapture sprite is shown with save visible.
        if (gs.canCapture)
        {
            captureButton.GetComponent<UI2DSprite>().sprite2D = captureDefaultSprite;
            saveButton.SetActive(false);
            lastSaveButtonState = false;
        }
        else
        {
            captureButton.GetComponent<UI2DSprite>().sprite2D = captureRecaptureSprite;
            saveButton.SetActive(true);
            lastSaveButtonState = true;
        }
    }

    public void ResetUI()
    {
        foreach (var item in topButtonsSprites)
        {
            item.color = Color.white;
        }

        // Leaves the capture and save buttons in the same state as SwitchCaptureSprite's
        // canCapture branch.
        captureButton.GetComponent<UI2DSprite>().sprite2D = captureDefaultSprite;
        saveButton.SetActive(false);
        lastSaveButtonState = false;
        if (currentOpenedPanel)
        {
            currentOpenedPanel.SetActive(false);
            currentOpenedPanel = null;
        }

        itemPanelOpened = false;
        currentOpenedPanelIndex = -1;
          

    }

    public void SwitchUIObjects()
    {
        if (!gs.canCapture)
        {
            foreach (var item in swichableUIElements)
            {
                item.SetActive(true);
            }
        }
        else
        {
            foreach (var item in swichableUIElements)
            {
                item.SetActive(false);
            }
        }
        // Applied after the loops, so the save button keeps the state last recorded by
        // SwitchCaptureSprite or ResetUI even if it is among the switchable elements.
        saveButton.SetActive(lastSaveButtonState);
    }

    public void SwitchOpendPanel()
    {
        // Requires a panel opened through SwitchPanel; ResetUI nulls the reference, so this must
        // not run after it until a panel is opened again.
        currentOpenedPanel.SetActive(false);
    }
}
