/*
 * Holds one shared LimitDepositDto and hands each replacement passed to UpdateDto to the
 * onFistChargeInfoChanged subscribers; GetDto returns null until the first update.
 */
using com.obrevel.xy.modules.player.dto;


public class LimitDepositModule
{
    public delegate void OnFistChargeInfoChanged(LimitDepositDto dto);
    public OnFistChargeInfoChanged onFistChargeInfoChanged;

    private LimitDepositDto _dto;

    public LimitDepositModule()
    {

    }

    private static readonly LimitDepositModule instance = new LimitDepositModule();
    public static LimitDepositModule Instance
    {
        get
        {
            return instance;
        }
    }

    public LimitDepositDto GetDto()
    {
        return _dto;
    }

    public void UpdateDto(LimitDepositDto dto)
    {
        _dto = dto;
        if (onFistChargeInfoChanged != null)
        {
            onFistChargeInfoChanged(dto);
        }
    }
}
