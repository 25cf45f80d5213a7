/*
 * Shows one fight's log text; OnActive hides the parent view's log panel, stores the fight id in
 * GameCache and sends an inquiry request for it.
 */
using UnityEngine;
public class Pve3FightLogItem :MonoBehaviour  {

    public UILabel labelLog;

    public Pve3FightView ParentView { get; set; }
    private int fightId;
    public void init(string log, int fightId) {
        this.fightId = fightId;
        this.labelLog.text = log;
    }

    /// <summary>
    /// ParentView must be assigned before this runs; without init, fightId stays 0 and that is what
    /// gets cached and sent.
    /// </summary>
    private void OnActive() {
        this.ParentView.gameObject.SendMessage("hideFightLogPanel", SendMessageOptions.DontRequireReceiver);
        GameCache.bloodBattleFightLogId = this.fightId;
        RequestFactory.sendInquiresFightRequest(this.fightId, 0);
    }
}
