/**
 *  宠物融合规则类
 *  融合规则采取递推算出个级别可积累的经验总数比对方式
 */
using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules;

/// <summary>
/// All state is static and shared between calls. mix fills positiveExp and negativeExp first, and
/// createPetDto(pet, degree) reads them through getResultPetGrade, so results are graded correctly
/// only after mix has run for the same pair. A special pet rule wins outright. Otherwise the
/// general rules produce candidates, and a special race result may replace one of them.
/// </summary>
public class PetMixRule
{
    /// <summary>
    /// composePetId, composeMaterialId and composeMaterialNum are written only when a special pet
    /// or special race rule matches. After a mix with no special match they still hold the values
    /// from the last match.
    /// </summary>
    private static int composePetId;
    public static int ComposePetId { get { return composePetId; } }

    private static int composeMaterialId;
    public static int ComposeMaterialId { get { return composeMaterialId; } }

    private static int composeMaterialNum;
    public static int ComposeMaterialNum { get { return composeMaterialNum; } }

    /// <summary>
    /// Reset to false at the start of each mix and set to true when either special rule matched.
    /// </summary>
    private static bool special;
    public static bool Special { get { return special; } }

    /// <summary>
    /// Starts at 15 and is overwritten from the static config on each mix. It is the subDegree
    /// passed to every degree calculation below.
    /// </summary>
    private static int degreeChange = 15;

    /// <summary>
    /// Both totals are static so that getResultPetGrade can read them without parameters. They are
    /// only valid after mix.
    /// </summary>
    private static long positiveExp; //正面宠物等级经验计算
    private static long negativeExp; //反面宠物等级经验计算

    //融合算法
    public static List<PetDto> mix(PetDto positiveDto, PetDto negativeDto)
    {
        //服务器运营配置项
        degreeChange = AppUtils.GetStaticConfigValue(XYStaticConfigs.PET_COMPASE_DEGREE_FACTOR_X, degreeChange);

        //计算宠物的等级积累的经验值
        List<PetGrade> petGradeList = DataCache.getArrayByClsWithoutSort<PetGrade>();

        // Reset here because the static totals would otherwise carry over from the previous mix.
        positiveExp = 0;
        negativeExp = 0;
        // Each row below a pet's grade adds that row's needExp to the pet's total. At the first
        // row at or above both grades, each pet's current exp is added and the loop stops.
        // Example: positive grade 3 and negative grade 1. Row 1 adds to positive only, row 2 adds
        // to positive only, and row 3 adds both current exps and breaks. If the table has fewer
        // rows than a grade, the current exp is never added.
        for (int i = 1; i <= petGradeList.Count; i++)
        {
            PetGrade petGrade = petGradeList[i - 1];
            if (i < positiveDto.grade)
            {
                // needExp has one column per population value, and population is 1-based, hence
                // the -1.
                positiveExp += petGrade.needExp[positiveDto.pet.population - 1];
            }
            if (i < negativeDto.grade)
            {
                negativeExp += petGrade.needExp[negativeDto.pet.population - 1];
            }
            if (i >= positiveDto.grade && i >= negativeDto.grade)
            {
                positiveExp += positiveDto.exp;
                negativeExp += negativeDto.exp;
                break;
            }
        }

        special = false;

        //看看有没有宠物特殊组合
        List<PetDto> specialDto = petSpecialPetCompose(positiveDto, negativeDto);

        // A special pet combination returns at once as a one-element list, and the race rules are
        // not consulted.
        if(specialDto.Count > 0)
        {
            special = true;
            return specialDto;
        }

        // 特殊种族融合
        PetDto specialResult = petSpecialRaceCompose(positiveDto, negativeDto);
        // A special race match does not return early. It only substitutes for a general result of
        // the same race below.
        if (specialResult != null)
        {
            special = true;
        }

        //通用融合
        List<PetDto> generalRaceResult = petGeneralRaceCompose(positiveDto, negativeDto);

        //有种族一样且满足融合规则的宠物,并且有特殊种族组合的情况下
        if (specialResult != null)
        {
            // Only the first general result with the same race is replaced. If none has that race,
            // specialResult is dropped, yet special stays true and the compose ids stay set.
            for (int i = 0; i < generalRaceResult.Count; i++)
            {
                if (generalRaceResult[i] != null && generalRaceResult[i].raceId == specialResult.raceId)
                {
                    generalRaceResult[i] = specialResult;
                    break;
                }
            }
        }

        return generalRaceResult;
    }

    //宠物特殊组合规则
    public static List<PetDto> petSpecialPetCompose(PetDto positiveDto, PetDto negativeDto)
    {
        // A rule matches when each of its two ids is one of the two input pet ids, in either
        // order. A rule naming the same id twice therefore matches whenever either input has that
        // id. The first matching rule wins. Its degree is the lower of the two input degrees,
        // floored at 0.
        List<PetDto> petDtoList = new List<PetDto>();

        List<PetSpecialPetCompose> petSpecialPetComposeList = DataCache.getArrayByCls<PetSpecialPetCompose>();

        foreach (PetSpecialPetCompose pc in petSpecialPetComposeList)
        {
            List<int> petList = new List<int>();
            petList.Add(positiveDto.petId);
            petList.Add(negativeDto.petId);

            if (petList.IndexOf(pc.petId1) != -1 && petList.IndexOf(pc.petId2) != -1)
            {
                // Grade comes from the shared experience totals computed in mix.
                PetDto resultPet = PetMixRule.createPetDto(pc.resultPet, 0);
                resultPet.degree = Math.Min(positiveDto.degree, negativeDto.degree);
                resultPet.degree = resultPet.degree < 0 ? 0 : resultPet.degree;
                petDtoList.Add(resultPet);

                composePetId = resultPet.petId;
                composeMaterialId = pc.composeMaterialId;
                composeMaterialNum = pc.composeMaterialNum;
                break;
            }
        }

        return petDtoList;
    }

    //种族融合
    public static PetDto petSpecialRaceCompose(PetDto positiveDto, PetDto negativeDto)
    {
        // Matches one input's pet id together with the other input's race, in either direction,
        // and the first matching row wins. The degree is taken from the result pet's template,
        // floored at 0. It returns null when nothing matches.
        List<PetSpecialRaceCompose> petSpecialRaceComposeList = DataCache.getArrayByCls<PetSpecialRaceCompose>();
        foreach (PetSpecialRaceCompose psrc in petSpecialRaceComposeList)
        {
            if ((psrc.petId == positiveDto.petId && psrc.raceId == negativeDto.raceId) ||
                (psrc.petId == negativeDto.petId && psrc.raceId == positiveDto.raceId))
            {
                PetDto resultPet = PetMixRule.createPetDto(psrc.resultPet, 0);
                resultPet.degree = resultPet.pet.degree;
                resultPet.degree = resultPet.degree < 0 ? 0 : resultPet.degree;

                composePetId = resultPet.petId;
                composeMaterialId = psrc.composeMaterialId;
                composeMaterialNum = psrc.composeMaterialNum;

                return resultPet;
            }
        }

        return null;
    }

    //通用融合
    public static List<PetDto> petGeneralRaceCompose(PetDto positiveDto, PetDto negativeDto)
    {
        // The branch is chosen by race and material equality. Different races try the positive,
        // negative and new-race rules whether or not the material values are equal, so up to three
        // results are possible. Same race with different material uses the same-race rule. Same
        // race and material give a result only when both inputs are the same pet, otherwise the
        // list stays empty. Any result with materialValue 0 is dropped.
        List<PetDto> generalRaceResult = new List<PetDto>();
        PetDto resultDto = null;

        if (positiveDto.raceId != negativeDto.raceId &&
            positiveDto.pet.materialValue != negativeDto.pet.materialValue)
        {
            //正面规则
            resultDto = petGeneralRaceCompose_positive(positiveDto, negativeDto);
            if (resultDto != null && resultDto.pet.materialValue != 0) { generalRaceResult.Add(resultDto); }
            //反面
            resultDto = petGeneralRaceCompose_negative(positiveDto, negativeDto);
            if (resultDto != null && resultDto.pet.materialValue != 0) { generalRaceResult.Add(resultDto); }
            //新的繁殖方式
            resultDto = petGeneralRaceCompose_new(positiveDto, negativeDto);
            if (resultDto != null && resultDto.pet.materialValue != 0) { generalRaceResult.Add(resultDto); }
        }
        else if (positiveDto.raceId != negativeDto.raceId &&
            positiveDto.pet.materialValue == negativeDto.pet.materialValue)
        {
            //1  正面规则
            resultDto = petGeneralRaceCompose_positive(positiveDto, negativeDto);
            if (resultDto != null && resultDto.pet.materialValue != 0) { generalRaceResult.Add(resultDto); }
            //2 反面
            resultDto = petGeneralRaceCompose_negative(positiveDto, negativeDto);
            if (resultDto != null && resultDto.pet.materialValue != 0) { generalRaceResult.Add(resultDto); }
            //3
            resultDto = petGeneralRaceCompose_new(positiveDto, negativeDto);
            if (resultDto != null && resultDto.pet.materialValue != 0) { generalRaceResult.Add(resultDto); }
        }
        else if (positiveDto.raceId == negativeDto.raceId &&
            positiveDto.pet.materialValue != negativeDto.pet.materialValue)
        {
            resultDto = petGeneralRaceCompose_same(positiveDto, negativeDto);
            if (resultDto != null && resultDto.pet.materialValue != 0) { generalRaceResult.Add(resultDto); }
        }
        else if (positiveDto.petId == negativeDto.petId)
        {
            // The pet's own level is passed as the level, so pet.level <= level always holds and
            // the degree becomes the higher input degree plus 1, capped at 99.
            resultDto = createPetDtoAndDegree(positiveDto.pet, positiveDto.pet.level, Math.Max(positiveDto.degree, negativeDto.degree), 1, degreeChange);
            if (resultDto != null && resultDto.pet.materialValue != 0) { generalRaceResult.Add(resultDto); }
        }

        return generalRaceResult;
    }

    //计算宠物等级
    private static int getResultPetGrade(Pet resultPet)
    {
        // The combined experience is the larger total plus the smaller total times base factor
        // 1304 (default 0). It is walked down the grade table. resultLevel is the last row reached
        // while the remainder was still non-negative. Example: combined 250 with needExp 100 per
        // row gives level 1 (150 left), level 2 (50 left), then level 3, where 50-100 goes
        // negative and the loop breaks.
        List<PetGrade> petGradeList = DataCache.getArrayByClsWithoutSort<PetGrade>();

        long resultExp = 0;
        int resultLevel = 0;
        resultExp = (int)(Math.Max(positiveExp, negativeExp) + Math.Min(positiveExp, negativeExp) * AppUtils.getBaseFactor(1304, 0f));

        for (int i = 1; i <= petGradeList.Count; i++)
        {
            PetGrade petGrade = petGradeList[i - 1];
            if (resultExp >= 0)
            {
                resultLevel = i;
            }
            // A needExp of 0 ends the walk at the current row, so that row acts as the top level
            // for this population.
            if (petGrade.needExp[resultPet.population - 1] == 0)
            {
                break;
            }

            resultExp -= petGrade.needExp[resultPet.population - 1];
            if (resultExp < 0)
            {
                break;
            }
        }

        // The cap is the smaller of base factor 1245 and the player's grade plus base factor 1246.
        int maxLevelCfg = Math.Min((int)AppUtils.getBaseFactor(1245, 0f), PlayerModel.Instance.GetPlayer().grade + (int)AppUtils.getBaseFactor(1246, 0f));

        return resultLevel <= maxLevelCfg ? resultLevel : maxLevelCfg;
    }

    //通过pet参数生成PetDto对象
    public static PetDto createPetDto(Pet pet, int degree)
    {
        // Copies the template fields and computes grade from the shared mix totals. Intimate -1
        // marks the value as unset.
        PetDto result = new PetDto()
        {
            petId = pet.id,
            pet = pet,
            level = pet.level,
            name = pet.name,
            raceId = pet.raceId,
            nature = pet.nature,
            grade = getResultPetGrade(pet),
            degree = degree,
            intimate = -1
        };

        return result;
    }

    //通过pet参数生成PetDto对象
    public static PetDto createPetDto(Pet pet)
    {
        // Unlike the overload above, this does not read the mix totals. It fixes grade at 1 and
        // degree at 0, and also copies variety and the initial cultivation id.
        PetDto result = new PetDto();
        result.petId = pet.id;
        result.pet = pet;
        result.level = pet.level;
        result.name = pet.name;
        result.raceId = pet.raceId;
        result.nature = pet.nature;
        result.grade = 1;
        result.degree = 0;
        result.intimate = -1;
        //结算界面的变异显示从PetDto.variety中取
        result.variety = pet.variety;

        result.cultivationId = pet.initCultivationId; 
        return result;
    }

    //计算繁殖之后的默契度方法: level宠物的级别,degree默契度,addDegree增加值,subDegree减少值
    //level_new > level or level_new <= level 2种情况
    private static PetDto createPetDtoAndDegree(Pet pet, int level, int degree, int addDegree, int subDegree)
    {
        // A result pet at or below the reference level gains addDegree, while a higher-level one
        // loses subDegree. The result is clamped to 0..99. Example: degree 40 gives 41 or 25.
        // Degree 5 with a loss gives -10, which is clamped to 0.
        PetDto petDto = createPetDto(pet, 0);

        if (pet.level <= level)
        {
            petDto.degree = degree + addDegree;
        }
        else
        {
            petDto.degree = degree - subDegree;
        }

        petDto.degree = petDto.degree < 0 ? 0 : petDto.degree;
        petDto.degree = petDto.degree > 99 ? 99 : petDto.degree;
        return petDto;
    }

    // 种族融合新方法
    private static PetDto createPetDtoAndDegreeByNew(Pet pet, int level, int minDegree, int maxDegree, int subDegree)
    {
        // A result not above the reference level takes the higher degree. Otherwise it takes the
        // lower degree minus subDegree. The result is clamped to 0..99.
        PetDto petDto = createPetDto(pet, 0);

        if (pet.level <= level) //等级比高的高时
        {
            petDto.degree = maxDegree;
        }
        else //等级比高的低时
        {
            petDto.degree = minDegree - subDegree; //最大的吃掉最小的减 - 默认15
        }

        petDto.degree = petDto.degree < 0 ? 0 : petDto.degree;
        petDto.degree = petDto.degree > 99 ? 99 : petDto.degree;
        return petDto;
    }
    //用来获取种族和当前resultValue相同且大于resultValue的结果
    private static PetDto getPetInRace(List<Pet> racePets, int resultValue, int level, int degree, int addDegree, int subDegree)
    {
        // Sorts racePets in place, ascending by resultValue. Past the top value it returns the top
        // pet, otherwise the first pet whose resultValue is strictly greater. Null is reached only
        // if no pet qualifies.
        racePets.Sort(PetCompare);

        if (resultValue > racePets[racePets.Count - 1].resultValue)
        {
            return createPetDtoAndDegree(racePets[racePets.Count - 1], level, degree, addDegree, subDegree);
        }

        foreach (Pet pet in racePets)
        {
            if (pet.resultValue > resultValue)
            {
                return createPetDtoAndDegree(pet, level, degree, addDegree, subDegree);
            }
        }

        return null;
    }

    //获取种族不同时的最大相克计算结果
    private static PetDto getDifferentRaceMaxByOld(List<Pet> racePets, Pet oldPet, int resultValue, int level, int degree, int addDegree, int subDegree)
    {
        racePets.Sort(PetCompare);

        // When resultValue is beyond the race's highest resultValue, the target material is the
        // larger of the old pet's material and that highest value. Example: top 5, resultValue 7
        // and old material 6 search for materialValue 6. The first pet with exactly that material
        // is used, or null if there is none.
        if (resultValue > racePets[racePets.Count - 1].resultValue)
        {
            int minResultValue = Math.Max(oldPet.materialValue, racePets[racePets.Count - 1].resultValue);

            Pet maxPet = null;
            for (int i = 0; i < racePets.Count; i++)
            {
                if (racePets[i].materialValue == minResultValue)
                {
                    maxPet = racePets[i];
                    break;
                }
            }
            if (maxPet != null)
            {
                return createPetDtoAndDegree(maxPet, level, degree, addDegree, subDegree);
            }
        }
        else
        {
            // Otherwise it takes the first pet, in ascending order, whose resultValue is strictly
            // greater than the target.
            foreach (Pet pet in racePets)
            {
                if (pet.resultValue > resultValue)
                {
                    return createPetDtoAndDegree(pet, level, degree, addDegree, subDegree);
                }
            }
        }

        return null;
    }

    // 新种族大吃小
    private static PetDto getDifferentRaceMaxByNew(List<Pet> racePets, int resultValue, int level, int minDegree, int maxDegree, int subDegree)
    {
        racePets.Sort(PetCompare);

        // Past the race's top value, it picks from the pets at exactly the given level the one
        // with the smallest non-zero materialValue. Because the comparison is strict, the earlier
        // pet wins a tie. It returns null when no pet at that level qualifies.
        if (resultValue > racePets[racePets.Count - 1].resultValue)
        {
            // 找到当前种族里同等级且材料值最小的宠物
            Pet maxPet = null;

            for (int i = 0; i < racePets.Count; i++)
            {
                if (racePets[i].level == level)
                {
                    if (racePets[i].materialValue == 0) { continue; }
                    if (maxPet == null) { maxPet = racePets[i]; }
                    else if (maxPet.materialValue > racePets[i].materialValue) //比前一个小
                    {
                        maxPet = racePets[i];
                    }
                }
            }
            if (maxPet != null)
            {
                return createPetDtoAndDegreeByNew(maxPet, level, minDegree, maxDegree, subDegree);
            }
        }
        else
        {
            foreach (Pet pet in racePets)
            {
                if (pet.resultValue > resultValue)
                {
                    return createPetDtoAndDegreeByNew(pet, level, minDegree, maxDegree, subDegree);
                }
            }
        }

        return null;
    }

    //获取种族相同时的最大相克计算结果
    private static PetDto getSameRaceMax(List<Pet> racePets, int resultValue, Pet lhsPet, Pet rhsPet, int level, int degree, int addDegree, int subDegree)
    {

        racePets.Sort(PetCompare);
        // Past the race's top value, the input pet with the larger materialValue becomes the
        // result. On equal values it is rhsPet.
        if (resultValue > racePets[racePets.Count - 1].resultValue)
        {
            Pet maxPet;
            if (lhsPet.materialValue > rhsPet.materialValue)
            {
                maxPet = lhsPet;
            }
            else
            {
                maxPet = rhsPet;
            }

            return createPetDtoAndDegree(maxPet, level, degree, addDegree, subDegree);
        }
        else
        {
            foreach (Pet pet in racePets)
            {
                if (pet.resultValue > resultValue)
                {
                    return createPetDtoAndDegree(pet, level, degree, addDegree, subDegree);
                }
            }
        }

        return null;
    }

    //正面规则处理
    private static PetDto petGeneralRaceCompose_positive(PetDto positiveDto, PetDto negativeDto)
    {
        // The target is one above the higher material value. Example: materials 3 and 5 give 6. An
        // exact resultValue match in the positive pet's race returns immediately with that pet's
        // level and degree. Otherwise every race pet has been collected for the fallback search.
        int resultValue = Math.Max(positiveDto.pet.materialValue, negativeDto.pet.materialValue) + 1;

        List<Pet> petList = DataCache.getArrayByCls<Pet>();

        List<Pet> racePets = new List<Pet>();

        foreach (Pet pet in petList)
        {
            if (pet.raceId == positiveDto.raceId)
            {
                if (pet.resultValue == resultValue)
                {
                    return createPetDtoAndDegree(pet, positiveDto.level, positiveDto.degree, 1, degreeChange);
                }
                racePets.Add(pet);
            }
        }

        return getDifferentRaceMaxByOld(racePets, positiveDto.pet, resultValue, positiveDto.level, positiveDto.degree, 1, degreeChange);
    }

    //反面规则
    private static PetDto petGeneralRaceCompose_negative(PetDto positiveDto, PetDto negativeDto)
    {
        // Mirrors the positive rule but searches the negative pet's race and uses its level and
        // degree.
        int resultValue = Math.Max(positiveDto.pet.materialValue, negativeDto.pet.materialValue) + 1;

        List<Pet> petList = DataCache.getArrayByCls<Pet>();

        List<Pet> racePets = new List<Pet>();

        foreach (Pet pet in petList)
        {
            if (pet.raceId == negativeDto.raceId)
            {
                if (pet.resultValue == resultValue)
                {
                    return createPetDtoAndDegree(pet, negativeDto.level, negativeDto.degree, 1, degreeChange);
                }
                racePets.Add(pet);
            }
        }

        return getDifferentRaceMaxByOld(racePets, negativeDto.pet, resultValue, negativeDto.level, negativeDto.degree, 1, degreeChange);
    }

    //新的繁殖方式
    private static PetDto petGeneralRaceCompose_new(PetDto positiveDto, PetDto negativeDto)
    {
        // Unlike the other rules, the target is the lower material value with no +1.
        int resultValue = Math.Min(positiveDto.pet.materialValue, negativeDto.pet.materialValue);

        // Race 1 is used when no compose row matches.
        int newRaceId = 1;

        List<PetGeneralRaceCompose> petCompose = DataCache.getArrayByCls<PetGeneralRaceCompose>();

        //用正反的种族去获取组合的宠物的种族id
        foreach (PetGeneralRaceCompose pet in petCompose)
        {
            // Looks up the row whose id is the positive race and reads entry negative race - 1
            // from its list. Example: races 2 and 3 read index 2 of row 2. The loop does not
            // break, so a later matching row overrides an earlier one.
            if (pet.id == positiveDto.raceId && pet.raceId != null &&
                pet.raceId.Count >= negativeDto.raceId)
            {
                newRaceId = pet.raceId[negativeDto.raceId - 1];
            }
        }

        List<Pet> petList = DataCache.getArrayByCls<Pet>();

        List<Pet> racePets = new List<Pet>();

        foreach (Pet pet in petList)
        {
            if (pet.raceId == newRaceId)
            {
                if (pet.resultValue == resultValue)
                {
                    // The lower of the two levels is the reference, and the lower and higher
                    // degrees feed the new degree rule.
                    return createPetDtoAndDegreeByNew(pet, Math.Min(positiveDto.level, negativeDto.level), Math.Min(positiveDto.degree, negativeDto.degree),
                        Math.Max(positiveDto.degree, negativeDto.degree), degreeChange);
                }
                racePets.Add(pet);
            }
        }

        return getDifferentRaceMaxByNew(racePets, resultValue, Math.Min(positiveDto.level, negativeDto.level),
            Math.Min(positiveDto.degree, negativeDto.degree), Math.Max(positiveDto.degree, negativeDto.degree), degreeChange);
    }

    //相同种族规则
    private static PetDto petGeneralRaceCompose_same(PetDto positiveDto, PetDto negativeDto)
    {
        int resultValue = Math.Max(positiveDto.pet.materialValue, negativeDto.pet.materialValue) + 1;

        List<Pet> petList = DataCache.getArrayByCls<Pet>();

        List<Pet> racePets = new List<Pet>();

        // The degree comes from the higher-level input, and on equal levels the higher degree is
        // used. The higher level is the reference passed on below.
        int degree = 0;
        if (positiveDto.level > negativeDto.level)
        {
            degree = positiveDto.degree;
        }
        else if (positiveDto.level < negativeDto.level)
        {
            degree = negativeDto.degree;
        }
        else
        {
            degree = Math.Max(positiveDto.degree, negativeDto.degree);
        }

        foreach (Pet pet in petList)
        {
            if (pet.raceId == positiveDto.raceId)
            {
                if (pet.resultValue == resultValue)
                {
                    return createPetDtoAndDegree(pet, Math.Max(positiveDto.level, negativeDto.level), degree, 1, degreeChange);
                }
                racePets.Add(pet);
            }
        }

        return getSameRaceMax(racePets, resultValue, positiveDto.pet, negativeDto.pet, Math.Max(positiveDto.level, negativeDto.level), degree, 1, degreeChange);
    }

    /// <summary>
    /// Ascending by resultValue. List.Sort is not stable, so pets with equal resultValue can end up
    /// in any order, which affects the "first" picks above.
    /// </summary>
    public static int PetCompare(Pet lhs, Pet rhs)
    {
        return lhs.resultValue.CompareTo(rhs.resultValue);
    }

}
