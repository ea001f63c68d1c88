using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// A scene story (plot): it starts on triggerType with triggerParam (SceneStoryManager.Trigger_*), and each
    /// entry of type names a finish action (SceneStoryManager.Finish_*) whose parameter is the entry of param at
    /// the same index. plotScene names the scene entered after it, or is empty.
    /// </summary>
    public class Plot
    {
        public int id;
        public string name;
        public int triggerType;
        public int triggerParam;
        public List<int> type;
        public List<int> param;
        public string plotScene;
        public bool ignoreable;
    }
}
