/*
 * Passes each MazeDelayResultDto to the static callback _updateMazeDelayResultDto.
 */
using System;
using com.obrevel.xy.modules.maze.dto;

/// <summary>
/// 答题延迟结果
/// </summary>
public class MazeDelayResultDtoListener : BaseDtoListener {
    public delegate void UpdateMazeDelayResultDto(MazeDelayResultDto dto);
    /// <summary>
    /// This is a single-target static delegate field, so assigning it replaces any earlier handler.
    /// </summary>
    public static UpdateMazeDelayResultDto _updateMazeDelayResultDto;

    public MazeDelayResultDtoListener() {
    }

    protected override Type getDtoClass () {
        return typeof(MazeDelayResultDto);
    }

    public override void process(object dto) {
        MazeDelayResultDto mazeDelayResultDto = dto as MazeDelayResultDto;
        // A message of another type, or null, is ignored without logging.
        if (mazeDelayResultDto == null) {
            return;
        }
        if (_updateMazeDelayResultDto != null) {
            _updateMazeDelayResultDto(mazeDelayResultDto);
        }
    }
}
