/*
 * Sends pet lineup changes to the server and mirrors accepted ones into the player's local lineup.
 * A lineup travels as a string of two comma-separated groups, first team then bench, each a
 * colon-separated list of pet ids indexed by position. A request is skipped when the string equals
 * the current lineup. Otherwise it is parsed into two pending lists that are applied on success
 * and cleared on failure, timeout or give-up. The singleton shares these pending lists across both
 * request methods.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.pet.dto;

public class PetLineupManager
{
    struct PetTempData
    {
        /// <summary>
        /// Chaining to this() lets a struct constructor assign auto-properties under the older C#
        /// definite-assignment rules.
        /// </summary>
        public PetTempData(int position_, string petId_) : this()
        {
            position = position_;
            petId = petId_;
        }

        public string petId { get; private set; }

        public int position { get; private set; }
    }

    /// <summary>
    /// Pending lineup from the latest request, held until the server answers.
    /// </summary>
    List<PetTempData> tempFirstPetIds = new List<PetTempData>(4);

    List<PetTempData> tempBenchPetIds = new List<PetTempData>(4);

    public delegate void OnPetLineupUpdateSuccessed();
    public OnPetLineupUpdateSuccessed onPetLineupUpdateSuccessed;

    public delegate void OnPetLineupUpdateFailed();
    public OnPetLineupUpdateFailed onPetLineupUpdateFailed;

    public delegate void OnPetLineupUpdateTimeout();
    public OnPetLineupUpdateTimeout onPetLineupUpdateTimeout;

    public delegate void OnPetLineupUpdateGiveup();
    public OnPetLineupUpdateGiveup onPetLineupUpdateGiveup;

    private static readonly PetLineupManager instance = new PetLineupManager();

    public static PetLineupManager Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// to update 
    /// </summary>
    /// <param name="lockRequest">if set true lockButton</param>
    public bool RequestLineupUpdate(string lineupInfo_, bool lockRequest)
    {
        // Returns false without sending any request when nothing changed, so callers can tell that
        // no callback will follow.
        if (!LineupIsChanged(lineupInfo_))
        {
            GameDebuger.Log("No Changed , Ignore!");
            return false;
        }

        SetLineupInfoToList(lineupInfo_);

        GeneralRequest generalRequest = PetService.lineupUpdate(lineupInfo_);
        // lockRequest only chooses between a waiting message and an empty one. This variant routes
        // each outcome to a handler that also raises the matching public delegate.
        ServiceRequestAction.requestServer(generalRequest,

                                        lockRequest ? "request ... " : string.Empty,

                                        OnLineupUpdateSuccessed,

                                        OnLineupUpdateFailed,

                                        OnLineupUpdateTimeout,

                                        OnLineupUpdateGiveup);

        return true;
    }

    /// <summary>
    /// to update 
    /// </summary>
    /// <param name="lockRequest_">if set true lockButton</param>
    public bool RequestLineupUpdateWithoutCallback(string lineupInfo_, bool lockRequest_)
    {
        if (!LineupIsChanged(lineupInfo_))
        {
            GameDebuger.Log("No Changed , Ignore!");
            return false;
        }

        SetLineupInfoToList(lineupInfo_);

        GeneralRequest generalRequest = PetService.lineupUpdate(lineupInfo_);
        // Same flow without raising the public delegates; timeout and give-up share one handler
        // that only clears the pending lists.
        ServiceRequestAction.requestServer(generalRequest,

                                        lockRequest_ ? "request ... " : string.Empty,

                                        OnLineupUpdateSuccessedWithoutCallback,

                                        OnLineupUpdateFailedWithoutCallback,

                                        OnLineupUpdateErrorWithoutCallback,

                                        OnLineupUpdateErrorWithoutCallback);

        return true;
    }

    void SetLineupInfoToList(string lineupInfo_)
    {

        tempFirstPetIds.Clear();

        tempBenchPetIds.Clear();

        // Expects at least one comma, and the text after the first comma is the bench. Example:
        // "a::c,b::" yields first-team a at 0 and c at 2 and bench b at 0. Empty slots are skipped
        // but keep later indexes in place.
        string[] petInfos = lineupInfo_.Split(',');

        string[] firstInfos = petInfos[0].Split(':');

        string[] benchInfos = petInfos[1].Split(':');

        for (int i = 0, max = firstInfos.Length; i < max; i++)
        {
            if (string.IsNullOrEmpty(firstInfos[i]))
            {
                continue;
            }

            tempFirstPetIds.Add(new PetTempData(i, firstInfos[i]));
        }

        for (int i = 0, max = benchInfos.Length; i < max; i++)
        {
            if (string.IsNullOrEmpty(benchInfos[i]))
            {
                continue;
            }

            tempBenchPetIds.Add(new PetTempData(i, benchInfos[i]));
        }
    }

    bool LineupIsChanged(string newLineup_)
    {
        List<LineupPetDto> curFirstLineup = PlayerModel.Instance.getLineupDto().first;

        // Rebuilds the current lineup in the same format with three slots per group, so each
        // stored position must be 0 to 2.
        string[] firstInfos = new string[] { string.Empty, string.Empty, string.Empty };

        for (int i = 0, max = curFirstLineup.Count; i < max; i++)
        {
            firstInfos[curFirstLineup[i].position] = curFirstLineup[i].petDto.id;
        }

        List<LineupPetDto> curBenchLineup = PlayerModel.Instance.getLineupDto().bench;

        string[] benchInfos = new string[] { string.Empty, string.Empty, string.Empty };
        for (int i = 0, max = curBenchLineup.Count; i < max; i++)
        {
            benchInfos[curBenchLineup[i].position] = curBenchLineup[i].petDto.id;
        }

        // Example: first-team pets x at 0 and y at 2 with an empty bench gives "x::y,::". Any
        // other string, including one with a different slot count, counts as a change.
        string current = string.Join(",", new[] { string.Join(":", firstInfos), string.Join(":", benchInfos) });

        GameDebuger.Log("lineup = " + current);

        return current != newLineup_;
    }

    void OnLineupUpdateSuccessedWithoutCallback(GeneralResponse e)
    {
        ////ReLineup
        List<LineupPetDto> firstList = PlayerModel.Instance.getLineupDto().first;
        // Replaces the model's lists in place, so holders of these list references see the new
        // lineup. Each entry's aiId is taken from the pet record looked up by id.
        firstList.Clear();
        for (int i = 0, max = tempFirstPetIds.Count; i < max; i++)
        {
            LineupPetDto dto = new LineupPetDto();
            dto.position = tempFirstPetIds[i].position;
            dto.petDto = PetCageModel.Instance.GetPetDto(tempFirstPetIds[i].petId);
            dto.aiId = dto.petDto.aiId;
            firstList.Add(dto);
        }
        SortPetLineup(firstList);

        List<LineupPetDto> benchList = PlayerModel.Instance.getLineupDto().bench;
        benchList.Clear();
        for (int i = 0, max = tempBenchPetIds.Count; i < max; i++)
        {
            LineupPetDto dto = new LineupPetDto();
            dto.position = tempBenchPetIds[i].position;
            dto.petDto = PetCageModel.Instance.GetPetDto(tempBenchPetIds[i].petId);
            dto.aiId = dto.petDto.aiId;
            benchList.Add(dto);
        }
        SortPetLineup(benchList);

        // The pending data is cleared on every outcome, so a later request starts empty.
        ClearTempData();
    }

    void OnLineupUpdateSuccessed(GeneralResponse e)
    {
        // Applies the lineup before notifying, so listeners read the updated model.
        OnLineupUpdateSuccessedWithoutCallback(e);

        if (onPetLineupUpdateSuccessed != null)
        {
            onPetLineupUpdateSuccessed();
        }
    }

    void OnLineupUpdateFailedWithoutCallback(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);

        ClearTempData();
    }

    void OnLineupUpdateFailed(ErrorResponse e)
    {
        OnLineupUpdateFailedWithoutCallback(e);

        if (onPetLineupUpdateFailed != null)
        {
            onPetLineupUpdateFailed();
        }
    }

    void OnLineupUpdateErrorWithoutCallback()
    {
        ClearTempData();
    }

    void OnLineupUpdateTimeout()
    {
        OnLineupUpdateErrorWithoutCallback();

        if (onPetLineupUpdateTimeout != null)
        {
            onPetLineupUpdateTimeout();
        }
    }

    void OnLineupUpdateGiveup()
    {
        OnLineupUpdateErrorWithoutCallback();

        if (onPetLineupUpdateGiveup != null)
        {
            onPetLineupUpdateGiveup();
        }
    }

    void ClearTempData()
    {
        tempFirstPetIds.Clear();

        tempBenchPetIds.Clear();
    }

    /// <summary>
    /// Sort by position
    /// </summary>
    /// <param name="list_"></param>
    public static void SortPetLineup(List<LineupPetDto> list_)
    {
        if (list_ == null)
        {
            return;
        }

        list_.Sort(SortLineup);
    }

    static int SortLineup(LineupPetDto a, LineupPetDto b)
    {
        // Sorts ascending by position. Example: positions 2 and 0 give 2, placing the position-0
        // entry first.
        return a.position - b.position;
    }
}
