using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 31; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_31 : PropsParam
    {
        public int gradeType;
        public List<int> disableSceneType;
    }
}
