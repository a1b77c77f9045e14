/*
 * Alternates the popup between two panels on successive showings, using the shared ShowCookie
 * flag: when it is set, a random non-empty line from the cookieList text resource is shown and the
 * animation plays, otherwise the other panel appears. The flag is inverted on every Show. Three
 * buttons stay hidden while the popup is open, and Hide restores them.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public class WishPopup: Popup {

    [SerializeField] private GameObject panelCookie0;
    [SerializeField] private GameObject panelCookie1;
    [SerializeField] private Animator cookieAnimator;
    [SerializeField] public Text textMotto;

    [SerializeField] private GameObject runnerButton;
    [SerializeField] private GameObject otherGameButton;
    [SerializeField] private GameObject fingerprintButton;

    
    private string quote;

    public override void Show(){
        runnerButton.SetActive(false);
        otherGameButton.SetActive(false);
        fingerprintButton.SetActive(false);

        var wishCookie = InternalDataManager.Instance.ShowCookie;
        if(wishCookie){
            panelCookie1.SetActive(true);
            panelCookie0.SetActive(false);
            ShowCookieText();
            cookieAnimator.Play(0);
        }else{
            panelCookie1.SetActive(false);
            panelCookie0.SetActive(true);
        }
        
        // Inverting here makes the next Show pick the other panel.
        InternalDataManager.Instance.ShowCookie = !wishCookie;

        base.Show();

    }

    public override void Hide()
    {
        runnerButton.SetActive(true);
        otherGameButton.SetActive(true);
        fingerprintButton.SetActive(true);

        base.Hide();
    }

    private void ShowCookieText(){
        var allLines = Resources.Load<TextAsset>("cookieList").text;
            
        // Splitting on line ends drops carriage returns, but a trailing newline
        // yields an empty last entry.
        var linesTab = Regex.Split( allLines, "\r?\n" );


        // This loop only logs blank entries; the filtering happens below.
        foreach ( var line in linesTab )
        {
            if ( line.Length == 0 )
            {
                Debug.Log("Error, empty line found.");
                continue;
            }
        }
        // At least one non-empty line must remain for the pick below to have an index.
        linesTab = Array.FindAll( linesTab, line => line.Length != 0 );

        var random = new System.Random();

        // Next(n) returns 0 to n-1, so with three lines any of indices 0, 1 or 2 is chosen.
        quote = linesTab[random.Next(linesTab.Length)];
        Debug.Log(quote);
        
        textMotto.text = quote;                
    }
}
