/*
 * The result of a pet learning skills: the pet's string id, the skill ids removed and the skill
 * series learned.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.pet.dto
{
    public class StudySkillBackDto : GeneralResponse
    {
        public string petId;
        public List<int> delSkill;
        public List<SkillSeriesDto> studySkills;
    }
}
