using System;
using System.Collections.Generic;

using cn.gecko.broadcast;
using com.obrevel.xy.modules.guild.data;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;

/// <summary>
/// Process-wide singleton holding the player's own guild (members, applicants, alliances and
/// alliance requests) as the guild notices change it. The guild is null while the player has none.
/// </summary>
public class GuildModel {
	private static readonly GuildModel instance = new GuildModel();

	private GuildDto _myGuild;
	private int _pageCount;

	public static GuildModel Instance {
		get {
			return instance;
		}
	}

	public GuildDto getMyGuildInfo() {
		return _myGuild;
	}

	/// <summary>
	/// The local player's member record, or null when it is not in the loaded member list.
	/// </summary>
	public GuildPlayerDto getSelf() {
		return findPlayer(PlayerModel.Instance.GetPlayerId());
	}

	/// <summary>
	/// Reloads the player's guild from the server; without a guild the stored one is dropped.
	/// </summary>
	public void upDateGuildInfo(Action callback = null) {
		if (!PlayerModel.Instance.hasGuild()) {
			_myGuild = null;
			if (callback != null) {
				callback();
			}
			return;
		}
		ServiceRequestAction.requestServer(GuildService.enter(), string.Empty, delegate(GeneralResponse e) {
			_myGuild = e as GuildDto;
			if (callback != null) {
				callback();
			}
		});
	}

	/// <summary>
	/// Takes a whole guild when none is stored yet; otherwise only the base fields are copied, so the
	/// member and alliance lists stay.
	/// </summary>
	public void upDateMyGuildInfo(GuildBaseDto dto) {
		if (dto == null) {
			return;
		}
		if (_myGuild == null && dto is GuildDto) {
			_myGuild = dto as GuildDto;
			return;
		}
		if (_myGuild == null) {
			_myGuild = new GuildDto();
		}
		_myGuild.guildId = dto.guildId;
		_myGuild.guildName = dto.guildName;
		_myGuild.grade = dto.grade;
		_myGuild.rank = dto.rank;
		_myGuild.bossId = dto.bossId;
		_myGuild.bossNickName = dto.bossNickName;
		_myGuild.capacity = dto.capacity;
		_myGuild.assets = dto.assets;
		_myGuild.notice = dto.notice;
		_myGuild.guildSceneId = dto.guildSceneId;
	}

	/// <summary>
	/// Fetches one page (1-based) of all guilds; the page count of the reply is kept for paging.
	/// </summary>
	public void GetAllGuild(int page, Action<GuildListDto> callback) {
		ServiceRequestAction.requestServer(GuildService.guildList(page), string.Empty, delegate(GeneralResponse e) {
			GuildListDto dto = e as GuildListDto;
			if (dto == null) {
				return;
			}
			_pageCount = dto.pageCount;
			if (callback != null) {
				callback(dto);
			}
		});
	}

	public int GetPageCount() {
		return _pageCount;
	}

	#region members

	/// <summary>
	/// Accepts or refuses an applicant; after the server agrees the applicant leaves the list and
	/// callback runs. An accepted one joins through the GuildAddPlayerNotify that follows.
	/// </summary>
	public void approval(bool agree, string playerId, Action callback) {
		ServiceRequestAction.requestServer(GuildService.approval(agree, playerId), string.Empty, delegate(GeneralResponse e) {
			removeApprovalPlayer(playerId);
			if (callback != null) {
				callback();
			}
		});
	}

	public void addApprovalPlayer(GuildApprovalPlayerDto dto) {
		if (_myGuild == null) {
			return;
		}
		if (_myGuild.approvalPlayers == null) {
			_myGuild.approvalPlayers = new List<GuildApprovalPlayerDto>();
		}
		removeApprovalPlayer(dto.playerId);
		_myGuild.approvalPlayers.Add(dto);
	}

	private void removeApprovalPlayer(string playerId) {
		if (_myGuild == null || _myGuild.approvalPlayers == null) {
			return;
		}
		_myGuild.approvalPlayers.RemoveAll(p => p.playerId == playerId);
	}

	public void addPlayer(GuildAddPlayerNotify notify) {
		if (_myGuild == null || notify.guildId != _myGuild.guildId) {
			return;
		}
		if (_myGuild.players == null) {
			_myGuild.players = new List<GuildPlayerDto>();
		}
		if (findPlayer(notify.newPlayerDto.playerId) == null) {
			_myGuild.players.Add(notify.newPlayerDto);
		}
		removeApprovalPlayer(notify.newPlayerDto.playerId);
	}

	/// <summary>
	/// When the removed member is the local player, the player no longer has a guild.
	/// </summary>
	public void removePlayer(GuildRemovePlayerNotify notify) {
		if (_myGuild == null || notify.guildId != _myGuild.guildId) {
			return;
		}
		if (notify.removePlayerId == PlayerModel.Instance.GetPlayerId()) {
			_myGuild = null;
			PlayerModel.Instance.setGuildIdAndName(string.Empty, string.Empty);
			return;
		}
		if (_myGuild.players != null) {
			_myGuild.players.RemoveAll(p => p.playerId == notify.removePlayerId);
		}
	}

	public void upDateContribution(GuildPlayerContributionNotify notify) {
		GuildPlayerDto player = findPlayer(notify.playerId);
		if (player == null) {
			return;
		}
		player.dayContribution = notify.dayContribution;
		player.weekContribution = notify.weekContribution;
		player.contributionTotal = notify.contributionTotal;
	}

	public void upDatePlayerPosition(GuildPlayerPositionUpNotify notify) {
		if (_myGuild == null || notify.guildId != _myGuild.guildId || notify.list == null) {
			return;
		}
		foreach (GuildPlayerPositionDto dto in notify.list) {
			GuildPlayerDto player = findPlayer(dto.playerId);
			if (player != null) {
				player.position = dto.position;
			}
		}
	}

	public void playerLogon(PlayerLogonNotify notify) {
		GuildPlayerDto player = findPlayer(notify.logonPlayerId);
		if (player != null) {
			player.hasOnline = true;
		}
	}

	public void playerLogout(PlayerLogoutNotify notify) {
		GuildPlayerDto player = findPlayer(notify.logoutPlayerId);
		if (player != null) {
			player.hasOnline = false;
		}
	}

	public void UpDatePlayerGrade(PlayerExpNotify notify) {
		GuildPlayerDto player = findPlayer(notify.playerId);
		if (player != null) {
			player.grade = notify.grade;
		}
	}

	public void UpdatePlayerName(string playerId, string nickname) {
		GuildPlayerDto player = findPlayer(playerId);
		if (player != null) {
			player.nickName = nickname;
		}
		if (_myGuild != null && _myGuild.bossId == playerId) {
			_myGuild.bossNickName = nickname;
		}
	}

	private GuildPlayerDto findPlayer(string playerId) {
		if (_myGuild == null || _myGuild.players == null) {
			return null;
		}
		return _myGuild.players.Find(p => p.playerId == playerId);
	}

	#endregion

	/// <summary>
	/// The guild reached the grade of the row: its grade and capacity follow.
	/// </summary>
	public void handleGuildUpGrade(GuildUpGrade upGrade) {
		if (_myGuild == null) {
			return;
		}
		_myGuild.grade = upGrade.id;
		_myGuild.capacity = upGrade.capacity;
	}

	#region alliances

	/// <summary>
	/// True when the guild has as many allies as a guild may have (base factor 1435).
	/// </summary>
	public bool isAllianceFull() {
		if (_myGuild == null || _myGuild.alliances == null) {
			return false;
		}
		return _myGuild.alliances.Count >= AppUtils.getBaseFactor(1435, 0f);
	}

	public void addAlliance(SimpleGuildDto guild) {
		if (_myGuild == null) {
			return;
		}
		if (_myGuild.alliances == null) {
			_myGuild.alliances = new List<SimpleGuildDto>();
		}
		_myGuild.alliances.RemoveAll(g => g.guildId == guild.guildId);
		_myGuild.alliances.Add(guild);
		remvoeApprovalAlliance(guild.guildId);
	}

	public void dismissAlliance(string guildId) {
		if (_myGuild == null || _myGuild.alliances == null) {
			return;
		}
		_myGuild.alliances.RemoveAll(g => g.guildId == guildId);
	}

	public void addApprovalAlliance(SimpleGuildDto guild) {
		if (_myGuild == null) {
			return;
		}
		if (_myGuild.approvalAlliances == null) {
			_myGuild.approvalAlliances = new List<SimpleGuildDto>();
		}
		_myGuild.approvalAlliances.RemoveAll(g => g.guildId == guild.guildId);
		_myGuild.approvalAlliances.Add(guild);
	}

	public void remvoeApprovalAlliance(SimpleGuildDto guild) {
		remvoeApprovalAlliance(guild.guildId);
	}

	public void remvoeApprovalAlliance(string guildId) {
		if (_myGuild == null || _myGuild.approvalAlliances == null) {
			return;
		}
		_myGuild.approvalAlliances.RemoveAll(g => g.guildId == guildId);
	}

	#endregion
}
