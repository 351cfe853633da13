/*
 * Warning window that pauses office time while it is open and resumes time when it closes.
 */
using UnityEngine;

public class PunishWarning : Window {
    public PunishWarning() { }

    public override void Open()
    {
        base.Open();
        Globals.office_scene.PauseTime(true);
    }

    public override void Close()
    {
        base.Close();
        Globals.office_scene.PauseTime(false);
    }
}
