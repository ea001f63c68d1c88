/*
 * One player's entry in GameReport.reports: items won, pet ids, two full-storage flags, upgrade
 * flag and arena rank; boss and cross-server reports extend it.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.game.dto
{
    public class PlayerGameReport
    {
        public ShortXYPlayerDto playerDto;
        public List<ItemDto> items;
        public List<int> petIds;
        public bool backupFull;
        public bool petcageFull;
        public bool playerUpgrade;
        public List<string> playerPetIds;
        public int challengeRank;
    }
}
