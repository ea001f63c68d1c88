using System.Collections.Generic;

namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// The NPC talk of one mission (id is the mission id): the pages shown when accepting and
    /// submitting, with the player's button text for each page, and the line shown while it runs.
    /// </summary>
    public class MissionDialog
    {
        public int id;
        public List<string> acceptNpcDialog;
        public List<string> acceptPlayerDialog;
        public string progressNpcDialog;
        public List<string> submitNpcDialog;
        public List<string> submitPlayerDialog;
    }
}
