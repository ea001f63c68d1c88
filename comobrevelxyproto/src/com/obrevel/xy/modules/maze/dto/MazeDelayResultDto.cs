/*
 * Maze delay reply with the same expireAt and delayTimes fields as MazeSceneDto.
 */
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.maze.dto
{
    public class MazeDelayResultDto : GeneralResponse
    {
        public long expireAt;
        public int delayTimes;
    }
}
