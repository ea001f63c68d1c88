using System.Collections.Generic;
using com.obrevel.xy.modules.goods.dto;

/// <summary>
/// The goods the player can receive, as the goods notices bring and expire them.
/// </summary>
public class PlayerGoodsModel
{
    private static readonly PlayerGoodsModel instance = new PlayerGoodsModel();

    public static PlayerGoodsModel Instance
    {
        get { return instance; }
    }

    private List<PlayerGoodsDto> _goods = new List<PlayerGoodsDto>();

    /// <summary>
    /// A new login starts with no goods; the server sends them again.
    /// </summary>
    public void Setup()
    {
        _goods.Clear();
    }

    public List<PlayerGoodsDto> GetList()
    {
        return _goods;
    }

    /// <summary>
    /// Adds the goods, or replaces the ones of the same id.
    /// </summary>
    public void AddGoodsDto(PlayerGoodsDto dto)
    {
        int index = _goods.FindIndex(g => g.id == dto.id);
        if (index < 0)
        {
            _goods.Add(dto);
        }
        else
        {
            _goods[index] = dto;
        }
    }

    public void RemoveGoodsDto(string id)
    {
        _goods.RemoveAll(g => g.id == id);
    }
}
