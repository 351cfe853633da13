/*
 * Charges the player a penalty tied to one girl, then shows a follow-up panel. Open pauses time,
 * blocks Esc closing, works out the fee and wires the accept button. Accept deducts the fee
 * through the office scene. If that works, it swaps to the after-punishment panel, allows Esc
 * again and resets the girl's exposure. Close lets time run again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

public class Punish : Window
{
    //================== Scene Object ========================
    public GameObject punish_root;
    public MultiLanguageUIText punish_text;
    public MultiLanguageUIText punish_effect_text;
    public Button accept_btn;
    public MultiLanguageUIText accept_btn_text;

    public GameObject after_punish_root;
    public MultiLanguageUIText after_punish_text;
    public Button after_punish_btn;
    public MultiLanguageUIText after_punish_btn_text;

    //================== Instance Method ========================
    private int punish_fee;

    public override void Open()
    {
        base.Open();
        punish_root.SetActive(true);
        after_punish_root.SetActive(false);
        Globals.office_scene.PauseTime(true);
        // Esc stays blocked until Accept succeeds.
        allow_esc_close = false;
        // The fee is the global base plus twice her salary; for example, 1000 + 2 × 3000 = 7000.
        punish_fee = Globals.punish_fee + girl_ref.girl_data.salary * 2;
        Globals.languageTable.SetText(punish_text, "punish-text", new string[] { punish_fee.ToString() });

        Globals.languageTable.SetText(punish_effect_text, "punish_cash", new string[] { punish_fee.ToString() });
        Globals.languageTable.SetText(accept_btn_text, "i-accept-punish", null);
        // Clearing the listeners first keeps repeated opens from stacking more than one Accept
        // call.
        accept_btn.onClick.RemoveAllListeners();
        accept_btn.onClick.AddListener(() => { Accept(); });
    }

    public void Accept()
    {
        // The fee is passed as a negative change because it is a payment; ChangeCash returns false
        // when the deduction does not go through.
        if(Globals.office_scene.ChangeCash(-punish_fee,accept_btn,true))
        {
            punish_root.SetActive(false);
            after_punish_root.SetActive(true);
            Globals.languageTable.SetText(after_punish_text, "be_punished", new string[] { girl_ref.girl_data.stage_name });
            Globals.languageTable.SetText(after_punish_btn_text, "event-passed", null);
            after_punish_btn.onClick.RemoveAllListeners();
            after_punish_btn.onClick.AddListener(() => { Close(); });

            allow_esc_close = true;
            girl_ref.girl_data.ResetExposure();
        }
        else //the boss do not have enough money to pay
        {
            // If the player has debt, the window closes and the cannot-pay window opens. Otherwise
            // the punishment panel stays up.
            if(Globals.self.debt_cash > 0)
            {
                Close();
                SmallCommonWnd.open_cannot_pay_UI();
            }
        }
    }

    public override void Close()
    {
        base.Close();
        Globals.office_scene.PauseTime(false);
    }
}
