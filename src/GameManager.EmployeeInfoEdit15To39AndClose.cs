/*
 * Lets the player view and rename staff entries in one shared popup, keeping each name in
 * PlayerPrefs under a key built from the entry's slot index. Each Click handler opens the popup,
 * hides every entry panel, shows only the panel it is bound to, and loads that slot's stored name
 * into both the on-screen label and the editable field. Each Close handler writes the field back
 * to storage only when it holds text, then reloads the label and field from storage and hides the
 * popup, so both end up matching what is stored. Handler number N works on array index N-1 and key
 * suffix N-1, and slot 0 picks its key by which founder object is active.
 */
using UnityEngine;
using System.Text;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Net.NetworkInformation;


public partial class GameManager : MonoBehaviour {
   
    /// <summary>
    /// Handler number N addresses index N-1, so 15 maps to panel 14 and key "employeeinfoname14".
    /// All three arrays need at least 15 elements or the indexing throws. The popup is switched on
    /// first so that the panel enabled below is visible inside it.
    /// </summary>
    public void employeeInfoEdit15Click()
    {
        
        employeeInfoPopup.SetActive(true);
        // Every panel is switched off before one is switched on. In the other order the chosen
        // panel would be hidden again, and without the loop the panel from an earlier opening
        // would stay visible beside this one.
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[14].SetActive(true);
        // PlayerPrefs.GetString returns an empty string for a key that was never saved, so a slot
        // with no stored name shows a blank label.
        reputationMainNames[14].text = PlayerPrefs.GetString("employeeinfoname14");
        
       
        // The field is filled from storage rather than copied from the label, which throws away
        // text typed during an earlier opening that was never saved. employeeInfoEdit15Close later
        // reads this same element back.
        reputationPpoUpNames[14].value = PlayerPrefs.GetString("employeeinfoname14");
       
    }


    /// <summary>
    /// Opens slot 15 with key "employeeinfoname15". Like every Click handler here, it only reads
    /// PlayerPrefs, so opening the popup alone changes nothing that is stored.
    /// </summary>
    public void employeeInfoEdit16Click()
    {
        
        employeeInfoPopup.SetActive(true);
        // The loop runs to reputationInfoObject.Length, so it also hides panels that this file
        // never indexes directly, such as those below 14.
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[15].SetActive(true);
        reputationMainNames[15].text = PlayerPrefs.GetString("employeeinfoname15");
        
        
        // Label and field get the same stored string, so they start out equal until the player
        // edits the field.
        reputationPpoUpNames[15].value = PlayerPrefs.GetString("employeeinfoname15");
        
        
    
    }

    /// <summary>
    /// Shows panel 16 only. The label and field at index 16 must belong to the same row as panel
    /// 16, or the loaded name appears in the wrong place.
    /// </summary>
    public void employeeInfoEdit17Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[16].SetActive(true);
        reputationMainNames[16].text = PlayerPrefs.GetString("employeeinfoname16");
        
        // employeeInfoEdit17Close reads this field's length to decide whether anything gets saved.
        reputationPpoUpNames[16].value = PlayerPrefs.GetString("employeeinfoname16");
        
    }

    /// <summary>
    /// Slot 17 reads "employeeinfoname17" twice, once for the label and once for the field.
    /// </summary>
    public void employeeInfoEdit18Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[17].SetActive(true);
        reputationMainNames[17].text = PlayerPrefs.GetString("employeeinfoname17");
        
       
        // If the player edits this field and the popup is later reopened without closing through
        // employeeInfoEdit18Close, this line overwrites the edit with the stored name.
        reputationPpoUpNames[17].value = PlayerPrefs.GetString("employeeinfoname17");
        
    }

    /// <summary>
    /// Works on index 18 and key suffix 18, one lower than the 19 in the handler's name.
    /// </summary>
    public void employeeInfoEdit19Click()
    {
       
        employeeInfoPopup.SetActive(true);
        // Calling this twice in a row gives the same result, because the loop resets every panel
        // and the same stored name is loaded again.
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[18].SetActive(true);
        reputationMainNames[18].text = PlayerPrefs.GetString("employeeinfoname18");
        
        reputationPpoUpNames[18].value = PlayerPrefs.GetString("employeeinfoname18");
       
    }

    /// <summary>
    /// Opens slot 19. Any other Click handler called afterwards hides panel 19 through its loop, so
    /// only the most recently opened slot stays visible.
    /// </summary>
    public void employeeInfoEdit20Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[19].SetActive(true);
        reputationMainNames[19].text = PlayerPrefs.GetString("employeeinfoname19");
        
        // Filling the field with the stored name also means that closing without typing saves that
        // same name again, because the field is then non-empty.
        reputationPpoUpNames[19].value = PlayerPrefs.GetString("employeeinfoname19");
       
    }

    /// <summary>
    /// Works on index 21-1 = 20 and key "employeeinfoname20".
    /// </summary>
    public void employeeInfoEdit21Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[20].SetActive(true);
        reputationMainNames[20].text = PlayerPrefs.GetString("employeeinfoname20");
        
        // Reading storage here, instead of keeping the field's previous contents, makes each
        // opening start from the saved state.
        reputationPpoUpNames[20].value = PlayerPrefs.GetString("employeeinfoname20");
        
    }

    /// <summary>
    /// Uses slot 21. The popup flag, the panel flags and the two text elements are shared fields
    /// that other handlers also change.
    /// </summary>
    public void employeeInfoEdit22Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[21].SetActive(true);
        reputationMainNames[21].text = PlayerPrefs.GetString("employeeinfoname21");
        
       
        // The field at index 21 is the only input that employeeInfoEdit22Close inspects.
        reputationPpoUpNames[21].value = PlayerPrefs.GetString("employeeinfoname21");
        
        
    }

    /// <summary>
    /// Uses index 22, so each array must have at least 23 elements for this handler to run.
    /// </summary>
    public void employeeInfoEdit23Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[22].SetActive(true);
        reputationMainNames[22].text = PlayerPrefs.GetString("employeeinfoname22");
        
       
        reputationPpoUpNames[22].value = PlayerPrefs.GetString("employeeinfoname22");
       
    }

    /// <summary>
    /// Slot 23 follows the same order: popup on, all panels off, panel 23 on, then label and field
    /// loaded from "employeeinfoname23".
    /// </summary>
    public void employeeInfoEdit24Click()
    {
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[23].SetActive(true);
        reputationMainNames[23].text = PlayerPrefs.GetString("employeeinfoname23");
        reputationPpoUpNames[23].value = PlayerPrefs.GetString("employeeinfoname23");
       
    }

    /// <summary>
    /// Uses index 24, the twenty-fifth element of each array.
    /// </summary>
    public void employeeInfoEdit25Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[24].SetActive(true);
        
        // The label is set before the field, but neither assignment depends on the other, so their
        // order does not change the result.
        reputationMainNames[24].text = PlayerPrefs.GetString("employeeinfoname24");
       
        
        reputationPpoUpNames[24].value = PlayerPrefs.GetString("employeeinfoname24");
        
    }

    /// <summary>
    /// Slot 25 uses key "employeeinfoname25". A missing key leaves both the label and the field
    /// blank.
    /// </summary>
    public void employeeInfoEdit26Click()
    {
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[25].SetActive(true);
        reputationMainNames[25].text = PlayerPrefs.GetString("employeeinfoname25");
       
        reputationPpoUpNames[25].value = PlayerPrefs.GetString("employeeinfoname25");
       

    }

    /// <summary>
    /// Uses index 26. The panel switched on here stays on after the popup is hidden, until another
    /// Click handler's loop turns it off.
    /// </summary>
    public void employeeInfoEdit27Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[26].SetActive(true);
        reputationMainNames[26].text = PlayerPrefs.GetString("employeeinfoname26");
        
        
        reputationPpoUpNames[26].value = PlayerPrefs.GetString("employeeinfoname26");
      

    }

    /// <summary>
    /// Slot 27 is loaded from "employeeinfoname27" and paired with employeeInfoEdit28Close.
    /// </summary>
    public void employeeInfoEdit28Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[27].SetActive(true);
        reputationMainNames[27].text = PlayerPrefs.GetString("employeeinfoname27");
        
        reputationPpoUpNames[27].value = PlayerPrefs.GetString("employeeinfoname27");
       

    }

    /// <summary>
    /// Uses index 28. Nothing here checks whether the popup is already open, so calling this while
    /// another slot is open switches straight to slot 28.
    /// </summary>
    public void employeeInfoEdit29Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[28].SetActive(true);
        reputationMainNames[28].text = PlayerPrefs.GetString("employeeinfoname28");
        
        reputationPpoUpNames[28].value = PlayerPrefs.GetString("employeeinfoname28");
        

    }

    /// <summary>
    /// Slot 29 uses key "employeeinfoname29".
    /// </summary>
    public void employeeInfoEdit30Click()
    {
       
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[29].SetActive(true);
        reputationMainNames[29].text = PlayerPrefs.GetString("employeeinfoname29");
       
        // This field is what the player types into. Its value stays unsaved until
        // employeeInfoEdit30Close runs with a non-empty field.
        reputationPpoUpNames[29].value = PlayerPrefs.GetString("employeeinfoname29");
       

    }

    /// <summary>
    /// Uses index 30, the first slot in the thirties.
    /// </summary>
    public void employeeInfoEdit31Click()
    {
        
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[30].SetActive(true);
        reputationMainNames[30].text = PlayerPrefs.GetString("employeeinfoname30");
       
        reputationPpoUpNames[30].value = PlayerPrefs.GetString("employeeinfoname30");
       

    }

    /// <summary>
    /// Slot 31 uses key "employeeinfoname31" and follows the same open sequence as the handlers
    /// above.
    /// </summary>
    public void employeeInfoEdit32Click()
    {
       
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[31].SetActive(true);
        reputationMainNames[31].text = PlayerPrefs.GetString("employeeinfoname31");
       
        reputationPpoUpNames[31].value = PlayerPrefs.GetString("employeeinfoname31");
       

    }

    /// <summary>
    /// Uses index 32. Key names use plain decimal suffixes, so "employeeinfoname32" does not
    /// collide with "employeeinfoname3".
    /// </summary>
    public void employeeInfoEdit33Click()
    {
       
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[32].SetActive(true);
        reputationMainNames[32].text = PlayerPrefs.GetString("employeeinfoname32");

        reputationPpoUpNames[32].value = PlayerPrefs.GetString("employeeinfoname32");
        

    }

    /// <summary>
    /// Slot 33 uses key "employeeinfoname33".
    /// </summary>
    public void employeeInfoEdit34Click()
    {
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[33].SetActive(true);
        reputationMainNames[33].text = PlayerPrefs.GetString("employeeinfoname33");
        
        reputationPpoUpNames[33].value = PlayerPrefs.GetString("employeeinfoname33");


    }

    /// <summary>
    /// Uses index 34, loaded from "employeeinfoname34".
    /// </summary>
    public void employeeInfoEdit35Click()
    {
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[34].SetActive(true);
        reputationMainNames[34].text = PlayerPrefs.GetString("employeeinfoname34");
        
        reputationPpoUpNames[34].value = PlayerPrefs.GetString("employeeinfoname34");
        

    }

    /// <summary>
    /// Slot 35 uses key "employeeinfoname35".
    /// </summary>
    public void employeeInfoEdit36Click()
    {
       
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[35].SetActive(true);
        reputationMainNames[35].text = PlayerPrefs.GetString("employeeinfoname35");
        
       
        reputationPpoUpNames[35].value = PlayerPrefs.GetString("employeeinfoname35");
        

    }

    /// <summary>
    /// Uses index 36, loaded from "employeeinfoname36".
    /// </summary>
    public void employeeInfoEdit37Click()
    {
       
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[36].SetActive(true);
        reputationMainNames[36].text = PlayerPrefs.GetString("employeeinfoname36");
        
        reputationPpoUpNames[36].value = PlayerPrefs.GetString("employeeinfoname36");
        

    }

    /// <summary>
    /// Slot 37 uses key "employeeinfoname37".
    /// </summary>
    public void employeeInfoEdit38Click()
    {
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[37].SetActive(true);
        reputationMainNames[37].text = PlayerPrefs.GetString("employeeinfoname37");
        reputationPpoUpNames[37].value = PlayerPrefs.GetString("employeeinfoname37");
        

    }

    /// <summary>
    /// The last Click handler uses index 38. If the arrays are shorter than 39 elements, this is
    /// the only handler here that throws IndexOutOfRangeException.
    /// </summary>
    public void employeeInfoEdit39Click()
    {
        employeeInfoPopup.SetActive(true);
        for (int a = 0; a < reputationInfoObject.Length; a++) { reputationInfoObject[a].SetActive(false); }
        reputationInfoObject[38].SetActive(true);
        reputationMainNames[38].text = PlayerPrefs.GetString("employeeinfoname38");
        reputationPpoUpNames[38].value = PlayerPrefs.GetString("employeeinfoname38");


    }
    // employee 0 closing edit menu
    public void employeeInfoEdit1Close()
    {
        // Slot 0 keeps its name under one of two keys. "employeeinfoname0" is used while
        // founderMale is active and "employeeinfonameFEMALE" while founderFemale is active.
        // activeSelf reads only the object's own flag, not whether its parents are active.
        if (founderMale.activeSelf)
        {
            // An empty field is not saved. Clearing the field and closing brings back the stored
            // name through the two reads below instead of erasing it.
            if (reputationPpoUpNames[0].value.Length > 0)
            {
                PlayerPrefs.SetString("employeeinfoname0", reputationPpoUpNames[0].value);
            }
            // Label and field are both reloaded from storage, so after closing they match the
            // saved key even when the save above was skipped.
            reputationMainNames[0].text = PlayerPrefs.GetString("employeeinfoname0");
            reputationPpoUpNames[0].value = PlayerPrefs.GetString("employeeinfoname0");

        }
        // This is a separate check, not an else. If both founder objects are active, both blocks
        // run, and this one sees the field as the first block just reloaded it. If neither is
        // active, nothing is saved or reloaded, and the typed text stays in the field.
        if (founderFemale.activeSelf)
        {
            if (reputationPpoUpNames[0].value.Length > 0)
            {
                // The female variant has its own key, so switching the active founder makes slot 0
                // show a different stored name.
                PlayerPrefs.SetString("employeeinfonameFEMALE", reputationPpoUpNames[0].value);
            }
            reputationMainNames[0].text = PlayerPrefs.GetString("employeeinfonameFEMALE");
            reputationPpoUpNames[0].value = PlayerPrefs.GetString("employeeinfonameFEMALE");

        }


       
        // The popup is hidden last, after any save and reload, whichever founder branch ran.
        employeeInfoPopup.SetActive(false);

    }

    // employee 1 closing edit menu
    public void employeeInfoEdit2Close()
    {
        // The length check guards the save. For example, a field holding "Ann" stores "Ann" under
        // "employeeinfoname1", while an empty field leaves the old value in place.
        if (reputationPpoUpNames[1].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname1", reputationPpoUpNames[1].value);

        }
       // Reading back after the write makes the label show exactly what was stored, not just what
       // was typed.
       reputationMainNames[1].text = PlayerPrefs.GetString("employeeinfoname1");
        reputationPpoUpNames[1].value = PlayerPrefs.GetString("employeeinfoname1");

       
        // Hiding the popup leaves panel 1 active inside it. The next Click handler resets all
        // panels through its loop.
        employeeInfoPopup.SetActive(false);

    }
    
    
    // employee 2  closing edit menu
    public void employeeInfoEdit3Close()
    {
        // Close number N saves index N-1, so employeeInfoEdit3Close works on field 2 and key
        // "employeeinfoname2".
        if (reputationPpoUpNames[2].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname2", reputationPpoUpNames[2].value);

        }
        reputationMainNames[2].text = PlayerPrefs.GetString("employeeinfoname2");
        // Writing the field back from storage replaces an empty entry with the previous name, so
        // the next opening starts consistent.
        reputationPpoUpNames[2].value = PlayerPrefs.GetString("employeeinfoname2");

        
        employeeInfoPopup.SetActive(false);

    }
    
    // employee 3  closing edit menu
    public void employeeInfoEdit4Close()
    {
        // Any non-empty text is saved as typed. A field holding only spaces has length above zero,
        // so it is stored as well.
        if (reputationPpoUpNames[3].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname3", reputationPpoUpNames[3].value);

        }
        reputationMainNames[3].text = PlayerPrefs.GetString("employeeinfoname3");
        reputationPpoUpNames[3].value = PlayerPrefs.GetString("employeeinfoname3");

        
        // Only the popup is hidden. The panel flags are left as they are.
        employeeInfoPopup.SetActive(false);

    }

    //  employee  4 closing edit menu
    public void employeeInfoEdit5Close()
    {
        // Slot 4 is saved under "employeeinfoname4" when the field is non-empty.
        if (reputationPpoUpNames[4].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname4", reputationPpoUpNames[4].value);

        }
       // If the save was skipped and the key was never written, this sets the label to an empty
       // string.
       reputationMainNames[4].text = PlayerPrefs.GetString("employeeinfoname4");
        reputationPpoUpNames[4].value = PlayerPrefs.GetString("employeeinfoname4");

       
        
        employeeInfoPopup.SetActive(false);

    }

    //  employee  5 closing edit menu
    public void employeeInfoEdit6Close()
    {
        // Slot 5 uses key "employeeinfoname5". The guard compares with zero, so a single character
        // is enough to save.
        if (reputationPpoUpNames[5].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname5", reputationPpoUpNames[5].value);

        }
        reputationMainNames[5].text = PlayerPrefs.GetString("employeeinfoname5");
        reputationPpoUpNames[5].value = PlayerPrefs.GetString("employeeinfoname5");

        // Closing hides the shared popup that every Click handler in this class shows.
        employeeInfoPopup.SetActive(false);

    }
    // employee  6 closing edit menu
    public void employeeInfoEdit7Close()
    {
        // Slot 6 uses key "employeeinfoname6".
        if (reputationPpoUpNames[6].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname6", reputationPpoUpNames[6].value);

        }
        // Both reads come after the optional write, so they see the new value when one was stored.
        reputationMainNames[6].text = PlayerPrefs.GetString("employeeinfoname6");
        reputationPpoUpNames[6].value = PlayerPrefs.GetString("employeeinfoname6");

       
      employeeInfoPopup.SetActive(false);

    }
    // employee  7 closing edit menu
    public void employeeInfoEdit8Close()
    {
        // Slot 7 is saved under "employeeinfoname7". A repeated close with unchanged text writes
        // the same string again.
        if (reputationPpoUpNames[7].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname7", reputationPpoUpNames[7].value);

        }
        reputationMainNames[7].text = PlayerPrefs.GetString("employeeinfoname7");
        reputationPpoUpNames[7].value = PlayerPrefs.GetString("employeeinfoname7");

       
       
              // This hides the popup for slot 7 and ends the edit.
              employeeInfoPopup.SetActive(false);

    }

    // employee  8 closing edit menu
    public void employeeInfoEdit9Close()
    {
        // Slot 8 uses key "employeeinfoname8".
        if (reputationPpoUpNames[8].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname8", reputationPpoUpNames[8].value);

        }
        // Reloading from storage keeps slot 8's label in step with its key.
        reputationMainNames[8].text = PlayerPrefs.GetString("employeeinfoname8");
        reputationPpoUpNames[8].value = PlayerPrefs.GetString("employeeinfoname8");

       
       employeeInfoPopup.SetActive(false);

    }
    // employee  9 closing edit menu
    public void employeeInfoEdit10Close()
    {
        // Slot 9 is saved under "employeeinfoname9" only when the field has text.
        if (reputationPpoUpNames[9].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname9", reputationPpoUpNames[9].value);

        }
        reputationMainNames[9].text = PlayerPrefs.GetString("employeeinfoname9");
        reputationPpoUpNames[9].value = PlayerPrefs.GetString("employeeinfoname9");

       
        // After this, reopening slot 9 loads the same name that the label now shows.
        employeeInfoPopup.SetActive(false);

    }
    // employee  10 closing edit menu
    public void employeeInfoEdit11Close()
    {
        // employeeInfoEdit11Close works on index 10 and key "employeeinfoname10".
        if (reputationPpoUpNames[10].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname10", reputationPpoUpNames[10].value);

        }
        reputationMainNames[10].text = PlayerPrefs.GetString("employeeinfoname10");
        reputationPpoUpNames[10].value = PlayerPrefs.GetString("employeeinfoname10");

  
    // Hiding the popup is unconditional, so the handler always closes even when nothing was saved.
    employeeInfoPopup.SetActive(false);

    }
    // employee  11 closing edit menu
    public void employeeInfoEdit12Close()
    {
        // Slot 11 uses key "employeeinfoname11".
        if (reputationPpoUpNames[11].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname11", reputationPpoUpNames[11].value);

        }
        // An empty field leads here with the old stored name, which overwrites the blank field on
        // the next line.
        reputationMainNames[11].text = PlayerPrefs.GetString("employeeinfoname11");
        reputationPpoUpNames[11].value = PlayerPrefs.GetString("employeeinfoname11");

      
       
        employeeInfoPopup.SetActive(false);

    }
    // employee  12 closing edit menu
    public void employeeInfoEdit13Close()
    {
        // Slot 12 is saved under "employeeinfoname12".
        if (reputationPpoUpNames[12].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname12", reputationPpoUpNames[12].value);

        }
        reputationMainNames[12].text = PlayerPrefs.GetString("employeeinfoname12");
        reputationPpoUpNames[12].value = PlayerPrefs.GetString("employeeinfoname12");

       
       
        // The popup closes after slot 12's label and field are synchronised.
        employeeInfoPopup.SetActive(false);

    }
    // employee  13 closing edit menu
    public void employeeInfoEdit14Close()
    {
        // Slot 13 uses key "employeeinfoname13". This is the last Close handler before the range
        // that also has a Click handler in this class.
        if (reputationPpoUpNames[13].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname13", reputationPpoUpNames[13].value);

        }
        reputationMainNames[13].text = PlayerPrefs.GetString("employeeinfoname13");
        reputationPpoUpNames[13].value = PlayerPrefs.GetString("employeeinfoname13");

       
        
        // The popup is hidden after the slot 13 reload.
        employeeInfoPopup.SetActive(false);

    }
    // employee  14 closing edit menu
    public void employeeInfoEdit15Close()
    {
        // Pairs with employeeInfoEdit15Click. Both use index 14 and key "employeeinfoname14", so
        // the name loaded on opening is the one saved here.
        if (reputationPpoUpNames[14].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname14", reputationPpoUpNames[14].value);

        }
        // When the field was filled only by the Click handler and not edited, the save above
        // rewrote the same value and this reload leaves the display unchanged.
        reputationMainNames[14].text = PlayerPrefs.GetString("employeeinfoname14");
        reputationPpoUpNames[14].value = PlayerPrefs.GetString("employeeinfoname14");

       
        
        // Closing does not switch panel 14 off. Only the next Click handler's loop does that.
        employeeInfoPopup.SetActive(false);

    }
   
    // employee  15 closing edit menu
    public void employeeInfoEdit16Close()
    {
        // Slot 15 is saved under "employeeinfoname15" and pairs with employeeInfoEdit16Click.
        if (reputationPpoUpNames[15].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname15", reputationPpoUpNames[15].value);

        }
        reputationMainNames[15].text = PlayerPrefs.GetString("employeeinfoname15");
        reputationPpoUpNames[15].value = PlayerPrefs.GetString("employeeinfoname15");

       
        
        // This hides the popup for slot 15.
        employeeInfoPopup.SetActive(false);

    }

    // employee  16 closing edit menu
    public void employeeInfoEdit17Close()
    {
        // Slot 16 uses key "employeeinfoname16".
        if (reputationPpoUpNames[16].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname16", reputationPpoUpNames[16].value);

        }
        reputationMainNames[16].text = PlayerPrefs.GetString("employeeinfoname16");
        reputationPpoUpNames[16].value = PlayerPrefs.GetString("employeeinfoname16");
       
        
        // This ends the slot 16 edit.
        employeeInfoPopup.SetActive(false);

    }

    // employee  17 closing edit menu
    public void employeeInfoEdit18Close()
    {
        // Slot 17 is saved under "employeeinfoname17".
        if (reputationPpoUpNames[17].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname17", reputationPpoUpNames[17].value);

        }
        reputationMainNames[17].text = PlayerPrefs.GetString("employeeinfoname17");
        reputationPpoUpNames[17].value = PlayerPrefs.GetString("employeeinfoname17");
       

        employeeInfoPopup.SetActive(false);

    }

    // employee  18 closing edit menu
    public void employeeInfoEdit19Close()
    {
        // Slot 18 uses key "employeeinfoname18". The handler number is 19, one above the index.
        if (reputationPpoUpNames[18].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname18", reputationPpoUpNames[18].value);

        }
        reputationMainNames[18].text = PlayerPrefs.GetString("employeeinfoname18");
        reputationPpoUpNames[18].value = PlayerPrefs.GetString("employeeinfoname18");
       

        employeeInfoPopup.SetActive(false);

    }
    // employee  19 closing edit menu
    public void employeeInfoEdit20Close()
    {
        // Slot 19 is saved under "employeeinfoname19".
        if (reputationPpoUpNames[19].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname19", reputationPpoUpNames[19].value);

        }
        reputationMainNames[19].text = PlayerPrefs.GetString("employeeinfoname19");
        reputationPpoUpNames[19].value = PlayerPrefs.GetString("employeeinfoname19");
       

        employeeInfoPopup.SetActive(false);

    }
    // employee  20 closing edit menu
    public void employeeInfoEdit21Close()
    {
        // Slot 20 uses key "employeeinfoname20".
        if (reputationPpoUpNames[20].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname20", reputationPpoUpNames[20].value);

        }
        reputationMainNames[20].text = PlayerPrefs.GetString("employeeinfoname20");
        reputationPpoUpNames[20].value = PlayerPrefs.GetString("employeeinfoname20");
       

        employeeInfoPopup.SetActive(false);

    }

    // employee  21 closing edit menu
    public void employeeInfoEdit22Close()
    {
        // Slot 21 is saved under "employeeinfoname21" only when the field is non-empty.
        if (reputationPpoUpNames[21].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname21", reputationPpoUpNames[21].value);

        }
        reputationMainNames[21].text = PlayerPrefs.GetString("employeeinfoname21");
        reputationPpoUpNames[21].value = PlayerPrefs.GetString("employeeinfoname21");
        
        

        employeeInfoPopup.SetActive(false);

    }

    // employee  22 closing edit menu
    public void employeeInfoEdit23Close()
    {
        // Slot 22 uses key "employeeinfoname22".
        if (reputationPpoUpNames[22].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname22", reputationPpoUpNames[22].value);

        }
        reputationMainNames[22].text = PlayerPrefs.GetString("employeeinfoname22");
        reputationPpoUpNames[22].value = PlayerPrefs.GetString("employeeinfoname22");
       


        employeeInfoPopup.SetActive(false);

    }
    // employee  23 closing edit menu
    public void employeeInfoEdit24Close()
    {
        // Slot 23 is saved under "employeeinfoname23".
        if (reputationPpoUpNames[23].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname23", reputationPpoUpNames[23].value);

        }
        reputationMainNames[23].text = PlayerPrefs.GetString("employeeinfoname23");
        reputationPpoUpNames[23].value = PlayerPrefs.GetString("employeeinfoname23");
       

        employeeInfoPopup.SetActive(false);

    }
    // employee  24 closing edit menu
    public void employeeInfoEdit25Close()
    {
        // Slot 24 uses key "employeeinfoname24".
        if (reputationPpoUpNames[24].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname24", reputationPpoUpNames[24].value);

        }
        reputationMainNames[24].text = PlayerPrefs.GetString("employeeinfoname24");
        reputationPpoUpNames[24].value = PlayerPrefs.GetString("employeeinfoname24");
       

        employeeInfoPopup.SetActive(false);

    }

    // employee  25 closing edit menu
    public void employeeInfoEdit26Close()
    {
        // Slot 25 is saved under "employeeinfoname25".
        if (reputationPpoUpNames[25].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname25", reputationPpoUpNames[25].value);

        }
        reputationMainNames[25].text = PlayerPrefs.GetString("employeeinfoname25");
        reputationPpoUpNames[25].value = PlayerPrefs.GetString("employeeinfoname25");


        employeeInfoPopup.SetActive(false);


    }

    // employee  26 closing edit menu
    public void employeeInfoEdit27Close()
    {
        // Slot 26 uses key "employeeinfoname26".
        if (reputationPpoUpNames[26].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname26", reputationPpoUpNames[26].value);

        }
        reputationMainNames[26].text = PlayerPrefs.GetString("employeeinfoname26");
        reputationPpoUpNames[26].value = PlayerPrefs.GetString("employeeinfoname26");
      

        employeeInfoPopup.SetActive(false);

    }
    // employee  27 closing edit menu
    public void employeeInfoEdit28Close()
    {
        // Slot 27 is saved under "employeeinfoname27".
        if (reputationPpoUpNames[27].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname27", reputationPpoUpNames[27].value);

        }
        reputationMainNames[27].text = PlayerPrefs.GetString("employeeinfoname27");
        reputationPpoUpNames[27].value = PlayerPrefs.GetString("employeeinfoname27");
       

        employeeInfoPopup.SetActive(false);

    }
    // employee  28 closing edit menu
    public void employeeInfoEdit29Close()
    {
        // Slot 28 uses key "employeeinfoname28".
        if (reputationPpoUpNames[28].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname28", reputationPpoUpNames[28].value);

        }
        reputationMainNames[28].text = PlayerPrefs.GetString("employeeinfoname28");
        reputationPpoUpNames[28].value = PlayerPrefs.GetString("employeeinfoname28");
      

        employeeInfoPopup.SetActive(false);

    }

    // employee  29 closing edit menu
    public void employeeInfoEdit30Close()
    {
        // Slot 29 is saved under "employeeinfoname29".
        if (reputationPpoUpNames[29].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname29", reputationPpoUpNames[29].value);

        }
        reputationMainNames[29].text = PlayerPrefs.GetString("employeeinfoname29");
        reputationPpoUpNames[29].value = PlayerPrefs.GetString("employeeinfoname29");
       

        employeeInfoPopup.SetActive(false);

    }
    // employee  30 closing edit menu
    public void employeeInfoEdit31Close()
    {
        // Slot 30 uses key "employeeinfoname30".
        if (reputationPpoUpNames[30].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname30", reputationPpoUpNames[30].value);

        }
        reputationMainNames[30].text = PlayerPrefs.GetString("employeeinfoname30");
        reputationPpoUpNames[30].value = PlayerPrefs.GetString("employeeinfoname30");
      
        

        employeeInfoPopup.SetActive(false);

    }
    // employee  31 closing edit menu
    public void employeeInfoEdit32Close()
    {
        // Slot 31 is saved under "employeeinfoname31".
        if (reputationPpoUpNames[31].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname31", reputationPpoUpNames[31].value);

        }
        reputationMainNames[31].text = PlayerPrefs.GetString("employeeinfoname31");
        reputationPpoUpNames[31].value = PlayerPrefs.GetString("employeeinfoname31");
       

        employeeInfoPopup.SetActive(false);

    }
    // employee  32 closing edit menu
    public void employeeInfoEdit33Close()
    {
        // Slot 32 uses key "employeeinfoname32".
        if (reputationPpoUpNames[32].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname32", reputationPpoUpNames[32].value);

        }
        reputationMainNames[32].text = PlayerPrefs.GetString("employeeinfoname32");
        reputationPpoUpNames[32].value = PlayerPrefs.GetString("employeeinfoname32");
       

        employeeInfoPopup.SetActive(false);

    }

    // employee  33 closing edit menu
    public void employeeInfoEdit34Close()
    {
        // Slot 33 is saved under "employeeinfoname33".
        if (reputationPpoUpNames[33].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname33", reputationPpoUpNames[33].value);

        }
        reputationMainNames[33].text = PlayerPrefs.GetString("employeeinfoname33");
        reputationPpoUpNames[33].value = PlayerPrefs.GetString("employeeinfoname33");
        
        

        employeeInfoPopup.SetActive(false);

    }

    // employee  34 closing edit menu
    public void employeeInfoEdit35Close()
    {
        // Slot 34 uses key "employeeinfoname34".
        if (reputationPpoUpNames[34].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname34", reputationPpoUpNames[34].value);

        }
        reputationMainNames[34].text = PlayerPrefs.GetString("employeeinfoname34");
        reputationPpoUpNames[34].value = PlayerPrefs.GetString("employeeinfoname34");
        
        

        employeeInfoPopup.SetActive(false);

    }
    // employee  35 closing edit menu
    public void employeeInfoEdit36Close()
    {
        // Slot 35 is saved under "employeeinfoname35".
        if (reputationPpoUpNames[35].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname35", reputationPpoUpNames[35].value);

        }
        reputationMainNames[35].text = PlayerPrefs.GetString("employeeinfoname35");
        reputationPpoUpNames[35].value = PlayerPrefs.GetString("employeeinfoname35");
       

        employeeInfoPopup.SetActive(false);

    }
    // employee  36 closing edit menu
    public void employeeInfoEdit37Close()
    {
        // Slot 36 uses key "employeeinfoname36".
        if (reputationPpoUpNames[36].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname36", reputationPpoUpNames[36].value);

        }
        reputationMainNames[36].text = PlayerPrefs.GetString("employeeinfoname36");
        reputationPpoUpNames[36].value = PlayerPrefs.GetString("employeeinfoname36");
       

        employeeInfoPopup.SetActive(false);

    }
    // employee  37 closing edit menu
    public void employeeInfoEdit38Close()
    {
        // Slot 37 is saved under "employeeinfoname37".
        if (reputationPpoUpNames[37].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname37", reputationPpoUpNames[37].value);

        }
        reputationMainNames[37].text = PlayerPrefs.GetString("employeeinfoname37");
        reputationPpoUpNames[37].value = PlayerPrefs.GetString("employeeinfoname37");
       

        employeeInfoPopup.SetActive(false);

    }

    // employee  38 closing edit menu
    public void employeeInfoEdit39Close()
    {
        // The last Close handler uses index 38 and key "employeeinfoname38". It pairs with
        // employeeInfoEdit39Click, and like that handler it needs arrays of at least 39 elements.
        if (reputationPpoUpNames[38].value.Length > 0)
        {
            PlayerPrefs.SetString("employeeinfoname38", reputationPpoUpNames[38].value);

        }
        // The reload brings slot 38's label and field back to the stored value before the popup is
        // hidden.
        reputationMainNames[38].text = PlayerPrefs.GetString("employeeinfoname38");
        reputationPpoUpNames[38].value = PlayerPrefs.GetString("employeeinfoname38");
       

        // This hides the popup, ending the slot 38 edit.
        employeeInfoPopup.SetActive(false);

    }
}
