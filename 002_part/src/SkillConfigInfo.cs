public class SkillConfigInfo
{
}
