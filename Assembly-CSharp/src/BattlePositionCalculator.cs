using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Places the fighters on the battle field: the player's side in a column on the left (negative
/// x), the enemy's on the right, each column centred on z = 0; and gives the zones effects aim at.
/// </summary>
public class BattlePositionCalculator
{
    public const float SIDE_DISTANCE = 4f;     // 每方距中心的距离
    public const float ROW_SPACE = 2.5f;       // 同方宠物间距

    /// <summary>
    /// The place of the index-th of count fighters on a side.
    /// </summary>
    public static Vector3 GetPosition(MonsterController.MonsterSide side, int index, int count)
    {
        float x = side == MonsterController.MonsterSide.Player ? -SIDE_DISTANCE : SIDE_DISTANCE;
        float z = (index - (count - 1) / 2f) * ROW_SPACE;
        return new Vector3(x, 0f, z);
    }

    /// <summary>
    /// Fighters face the other side.
    /// </summary>
    public static Vector3 GetRotation(MonsterController.MonsterSide side)
    {
        return new Vector3(0f, side == MonsterController.MonsterSide.Player ? 90f : 270f, 0f);
    }

    /// <summary>
    /// The middle of a side's fighters on the field (the side's column when it has none).
    /// </summary>
    public static Vector3 GetZonePosition(MonsterController.MonsterSide side, BattleController battleController)
    {
        List<MonsterController> monsters = battleController.GetMonsterList(true, side, true);
        if (monsters.Count == 0)
        {
            return GetPosition(side, 0, 1);
        }
        Vector3 sum = Vector3.zero;
        foreach (MonsterController mc in monsters)
        {
            sum += mc.originPosition;
        }
        return sum / monsters.Count;
    }

    public static Vector3 GetCenterPosition(BattleController battleController)
    {
        return (GetZonePosition(MonsterController.MonsterSide.Player, battleController)
            + GetZonePosition(MonsterController.MonsterSide.Enemy, battleController)) / 2f;
    }

    /// <summary>
    /// The largest body size (pet population 1 small to 3 large) among a side's living fighters
    /// on the field.
    /// </summary>
    public static int GetMaxStrikerMonsterShape(BattleController battleController, MonsterController.MonsterSide side)
    {
        int shape = 1;
        foreach (MonsterController mc in battleController.GetMonsterList(true, side, false))
        {
            if (mc.monsterData.pet != null && mc.monsterData.pet.population > shape)
            {
                shape = mc.monsterData.pet.population;
            }
        }
        return shape;
    }
}
