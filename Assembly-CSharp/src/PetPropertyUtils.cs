using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// A pet's attributes and battle properties before equipment and gems: the five attributes grow
/// from the aptitude by a tenth of it per grade above 1, and each battle property follows from
/// the attributes that drive it.
/// </summary>
public class PetPropertyUtils
{
    public static int basalProperty(int initValue, int grade)
    {
        return initValue + initValue * (grade - 1) / 10;
    }

    public static int maxHP(PetDto petDto, int endurance)
    {
        return endurance * 10;
    }

    public static int phyAttack(PetDto petDto, int power)
    {
        return power * 2;
    }

    public static int magicAttack(PetDto petDto, int intelligence)
    {
        return intelligence * 2;
    }

    public static int phyDefense(PetDto petDto, int endurance, int power, int agility)
    {
        return endurance + (power + agility) / 2;
    }

    public static int magicDefense(PetDto petDto, int spirit)
    {
        return spirit * 3 / 2;
    }

    public static int speed(PetDto petDto, int agility)
    {
        return agility;
    }

    public static int treatment(PetDto petDto, int spirit)
    {
        return spirit;
    }

    /// <summary>
    /// A tenth of the HP plus both attacks and both defences.
    /// </summary>
    public static int CombatEffectiveness(int maxHp, int phyAttack, int magicAttack, int phyDefense, int magicDefense)
    {
        return maxHp / 10 + phyAttack + magicAttack + phyDefense + magicDefense;
    }

    /// <summary>
    /// A mount's or outfit's property: its value scaled by factor1 plus factor2.
    /// </summary>
    public static int MountOrDressProperty(int value, float factor1, float factor2)
    {
        return (int)(value * factor1 + factor2);
    }
}
