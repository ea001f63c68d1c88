/*
 * Static battle-stage row made only of fields: the relive point and radius, the grade bounds, the
 * monster lists and a nested TollgateEvents that holds the scripted pveEvents. It has no DataCache
 * lookups, unlike the NPC rows, so every value sits on the object itself.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.data
{
    public class Tollgate
    {
        public int id;
        public int grade;
        public int reliveSceneId;
        public float reliveX;
        public float reliveY;
        public int fleeRate;
        public int minGrade;
        public int maxGrade;
        public bool catchable;
        public int firstPopu;
        public List<int> benchPopu;
        public int gameMapId;
        public int point;
        public string style;
        public int tollgateOverGuideId;
        public TollgateEvents tollgateEvents;
        public float reliveRadius;
        public string battleMusic;
        public int reliveShotId;
        public List<int> firstMonsterId;
        public int alertRate;
    }
}
