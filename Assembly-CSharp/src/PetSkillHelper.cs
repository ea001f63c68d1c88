/*
 * Stores each pet's chosen skill ids in PlayerPrefs as one comma-separated string under a key
 * built from the pet id, and reads them back into a PetSkillInfo. The two binary stream classes
 * add fixed-length ASCII and zero-terminated string reading and writing, with each character held
 * in one byte.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// 宠物技能的二进制数据读取。
/// </summary>
public class PetSkillBinaryReader : BinaryReader
{
    #region 构造
    public PetSkillBinaryReader(Stream input) : base(input)
    {
    }
    public PetSkillBinaryReader(Stream input, Encoding encoding) : base(input, encoding)
    {
    }
    #endregion

    #region 成员方法
    /// <summary>
    /// read a ASCII encoding string
    /// </summary>
    /// <param name="length"></param>
    /// <returns></returns>
    public string ReadString(int length)
    {
        // Decodes the next length bytes as ASCII. If the stream ends early, ReadBytes returns
        // fewer bytes and the string is shorter.
        return Encoding.ASCII.GetString(ReadBytes(length));
    }
    /// <summary>
    /// read a null terminated string
    /// </summary>
    /// <returns></returns>
    public string ReadNullTerminatedString()
    {
        var str = new StringBuilder();
        // Consumes the terminating zero byte but leaves it out of the result. A stream that ends
        // before a zero makes ReadByte throw EndOfStreamException.
        for (byte data = ReadByte(); data != 0x00; data = ReadByte())
        {
            str.Append((char)data);
        }
        return str.ToString();
    }
    #endregion
}

/// <summary>
/// 宠物技能的二进制数据写入。
/// </summary>
public class PetSkillBinaryWriter : BinaryWriter
{
    #region 构造
    public PetSkillBinaryWriter(Stream output) : base(output)
    {
    }
    public PetSkillBinaryWriter(Stream output, Encoding encoding) : base(output, encoding)
    {
    }
    #endregion

    #region 成员方法
    public void WriteNullTerminatedString(string value)
    {
        for (int i = 0; i < value.Length; i++)
        {
            // Each char is cut to its low byte, so only characters up to 255 round-trip through
            // ReadNullTerminatedString. A '\0' inside value would end the string early on reading.
            this.Write((byte)value[i]);
        }
        this.Write((byte)0x00);
    }
    #endregion
}

/// <summary>
/// 宠物技能帮助器，用于加载和保存宠物携带的技能信息。
/// </summary>
public static class PetSkillHelper
{
    /// <summary>
    /// 生成宠物的技能列表的保存key。
    /// </summary>
    /// <param name="petId_"></param>
    /// <returns></returns>
    public static string GetKey(string petId_)
    {
        // For petId_ "42" the key is "Pet_42".
        return "Pet_" + petId_;
    }

    /// <summary>
    /// 保存宠物的技能列表。
    /// </summary>
    /// <param name="petId_">宠物的id</param>
    /// <param name="skillInfo">技能列表信息</param>
    /// <returns>保存成功，返回true，否则返回false</returns>
    public static bool WritePetSkillInfo(string petId_, PetSkillInfo skillInfo)
    {
        // A null or empty list returns false without touching any value already stored under the
        // key.
        if(skillInfo == null)
        {
            return false;
        }
        int count = skillInfo.skills.Count;
        if(count == 0)
        {
            return false;
        }
        var key = GetKey(petId_);
        var strBuilder = new StringBuilder();
        // Writes the first id, then puts a comma before each later id, so skills [3, 7, 12] become
        // "3,7,12".
        strBuilder.Append(skillInfo.skills[0]);
        for (int index = 1; index < count; index++)
        {
            strBuilder.Append(',');
            strBuilder.Append(skillInfo.skills[index]);
        }
        Debug.Log("WritePetSkillInfo => " + strBuilder.ToString());
        
        PlayerPrefs.SetString(key, strBuilder.ToString());

        return true;
    }
    /// <summary>
    /// 读取已经保存的宠物的技能列表。
    /// </summary>
    /// <param name="petId_">宠物的id</param>
    /// <returns>读取失败，返回null，否则弹出合适的异常</returns>
    public static PetSkillInfo ReadPetSkillInfo(string petId_)
    {
        var key = GetKey(petId_);
        if (!PlayerPrefs.HasKey(key))
        {
            return null;
        }
        var str = PlayerPrefs.GetString(key);
        Debug.Log("ReadPetSkillInfo => " + str);
        var splits = str.Split(',');
        var skillInfo = new PetSkillInfo(0);
        int skillValue = 0;
        for (int index = 0, count = splits.Length; index < count; index++)
        {
            // Entries that do not parse are logged and skipped, so "3,x,12" yields [3, 12]. A
            // stored empty string yields an empty list rather than null.
            if(!int.TryParse(splits[index],out skillValue))
            {
                Debug.LogError("convert to int ... failed , the content is " + splits[index]);
                continue;
            }
            skillInfo.skills.Add(skillValue);
        }
        return skillInfo;
    }

    /// <summary>
    /// 查询宠物是否已经保存了技能信息。
    /// </summary>
    /// <param name="petId_">宠物的id</param>
    /// <returns>已经保存过技能信息，返回true，否则返回false</returns>
    public static bool HasPetSkillInfo(string petId_)
    {
        var key = GetKey(petId_);
        
        return PlayerPrefs.HasKey(key);
    }
}

/// <summary>
/// 宠物技能信息。
/// </summary>
public class PetSkillInfo
{
    // 默认构造函数无效
    /// <summary>
    /// 宠物的技能信息。
    /// </summary>
    /// <param name="unused">该参数无实际作用，只为了预留空间，或者区分构造函数（约定和实际使用一样的方式才行）</param>
    public PetSkillInfo(int unused)
    {
        // The list is created here and the skills property has no setter, so skills is never null
        // and callers fill it in place.
        mSkills = new List<int>();        
    }

    /// <summary>
    /// 宠物已经选择的技能。
    /// </summary>
    public List<int> skills
    {
        get
        {
            return mSkills;
        }
    }
    #region 成员属性      
    List<int> mSkills;
    #endregion
}
