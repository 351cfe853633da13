/*
 * Shows up to six donator names in a row of Text fields and hides the fields left empty.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DonatorNamePrefab : MonoBehaviour {

    public List<Text> names;
    
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// names needs at least six entries. The first name is always shown; the others default to
    /// empty and are then hidden. This method only deactivates slots and never reactivates them.
    /// </summary>
    public void init_names(string _name1, string _name2="", string _name3="", string _name4="", string _name5="",string _name6="") {

        names[0].text = _name1;
        names[1].text = _name2;
        names[2].text = _name3;
        names[3].text = _name4;
        names[4].text = _name5;
        names[5].text = _name6;

        if(_name2==string.Empty) {
            names[1].gameObject.SetActive(false);
        }
        if (_name3 == string.Empty) {
            names[2].gameObject.SetActive(false);
        }
        if (_name4 == string.Empty) {
            names[3].gameObject.SetActive(false);
        }
        if (_name5 == string.Empty) {
            names[4].gameObject.SetActive(false);
        }
        if (_name6 == string.Empty) {
            names[5].gameObject.SetActive(false);
        }

    }
}
