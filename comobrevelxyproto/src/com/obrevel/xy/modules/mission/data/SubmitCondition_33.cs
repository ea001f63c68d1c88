/*
 * Extends the base submit condition, which keeps its id and currentCount progress, with a point, a
 * radius, a scene and further parameters.
 */
namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Mission submit condition of kind 33.
    /// </summary>
    public class SubmitCondition_33 : SubmitCondition
    {
        public float x;
        public float y;
        public float radius;
        public int sceneId;
        public string description;
        public int propsId;
        public int applyCount;
    }
}
