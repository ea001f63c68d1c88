/*
 * Single shared cache of the player's journal data. GetData asks the server only while nothing is
 * cached and then runs the callback; when data is cached, it runs the callback at once. AddJournal
 * and isJournalOpen work on the cached id list: before loading, AddJournal does nothing and
 * isJournalOpen returns false. Destroy drops the cache, so the next GetData fetches again, and it
 * resets the journal screen's remembered tab.
 */
using System;
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.journal.dto;

public class JournalInfoModel
{
    JournalDto _journalDto;

    private static readonly JournalInfoModel instance = new JournalInfoModel();
    public static JournalInfoModel Instance
    {
        get
        {
            return instance;
        }
    }

    public void GetData(Action callback)
    {
        if (_journalDto == null)
        {
            ServiceRequestAction.requestServer(com.obrevel.xy.services.JournalService.getJournals(), I18nMessagesManager.gettext("请求山河志数据"), delegate(GeneralResponse e)
            {
                // If the response is not a JournalDto, the cache becomes null but the callback
                // still runs, and the next GetData requests again.
                _journalDto = e as JournalDto; 
                callback();
            }, null);
        }
        else
        {
            callback();
        }
    }

    public JournalDto GetJournalInfo()
    {
        return _journalDto;
    }

    public void AddJournal(int journalId)
    {
        if (_journalDto != null)
        {
            _journalDto.journals.Add(journalId);
        }
    }

    public Boolean isJournalOpen(int journalId)
    {
        if (_journalDto != null)
        {
            return _journalDto.journals.Contains(journalId);
        }

        return false;
    }

    public void Destroy()
    {
        _journalDto = null;
        JournalPrefabController.ResetType();
    }
   
}
