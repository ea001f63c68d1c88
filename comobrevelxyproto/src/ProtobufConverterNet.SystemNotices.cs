/*
 * Copies field values both ways between classes of the com.obrevel.xy.proto namespace and the
 * same-named classes under com.obrevel.xy.modules, with one pair of methods per type. Each
 * _fillFrom writes a modules object from a proto object, and each _fillInto writes a proto object
 * from a modules object. Both kinds take the modules object first and throw ArgumentNullException
 * when either argument is null. Base notice or response fields sit in a nested parent object on
 * the proto side and go through the SystemNotify or GeneralResponse converters. Lists are rebuilt
 * when filling modules objects but appended to when filling proto objects.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.proto {
	// Converters SystemNoticeNotify_19 to Treasure (see ProtobufConverterNet.ActivityChallenge.cs).
	public partial class ProtobufConverterNet {
		/// <summary>
		/// Source is checked before target, so a call with both null reports the source. The single
		/// string given to ArgumentNullException becomes its ParamName, so callers see "source ==
		/// null" as the parameter name rather than as a message.
		/// </summary>
		public void SystemNoticeNotify_19Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_19 target, SystemNoticeNotify_19 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// The proto side keeps the base SystemNotify fields in a separate nested object, while
			// the modules object itself is handed to the base converter. When that nested object
			// is absent, the base fields already on target stay as they were rather than being
			// reset.
			if (source.parentSystemNoticeNotify_19 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_19);
			}
			// Scalars are assigned with no check, so a default value on the proto object
			// overwrites whatever target held before.
			target.npcMonsterId = source.npcMonsterId;
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
			if (source.playerInfo != null) {
				// A fresh modules PlayerInfoNotify is built and filled before being assigned, so
				// target never shares an instance with the proto object. When source.playerInfo is
				// null, target.playerInfo keeps its previous value instead of being cleared.
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Reverse of the method above. The modules object is read and the proto object is written,
		/// so the parameter order stays modules-first while the roles of source and target swap.
		/// </summary>
		public void SystemNoticeNotify_19Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_19 source, SystemNoticeNotify_19 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// Unlike fillFrom, the nested parent is created on demand and then always filled.
			// After this call target.parentSystemNoticeNotify_19 is non-null, even if the base
			// fields all hold default values.
			if (target.parentSystemNoticeNotify_19 == null) {
				target.parentSystemNoticeNotify_19 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_19);
			target.npcMonsterId = source.npcMonsterId;
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
			// The nested player info is converted into a new proto PlayerInfoNotify, and a null on
			// the modules side leaves the proto field untouched.
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Same shape as the _19 pair, but an EquipmentDto takes the place of the scalar item
		/// fields. The equipment goes through its own converter into a new modules instance.
		/// </summary>
		public void SystemNoticeNotify_2Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_2 target, SystemNoticeNotify_2 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_2 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_2);
			}
			// The two nested objects are optional independently of each other. A null equipmentDto
			// still lets playerInfo be copied, and neither null clears the corresponding target
			// field.
			if (source.equipmentDto != null) {
				global::com.obrevel.xy.modules.player.dto.EquipmentDto __equipmentDto = new global::com.obrevel.xy.modules.player.dto.EquipmentDto();
				EquipmentDtoConverter_fillFrom(__equipmentDto, source.equipmentDto);
				target.equipmentDto = __equipmentDto;
			}
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Writes the proto form of the _2 notice. The parent is created if missing, then the
		/// equipment and player info are each rebuilt as new proto objects when present.
		/// </summary>
		public void SystemNoticeNotify_2Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_2 source, SystemNoticeNotify_2 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// Filling the parent first means the base fields are in place before the nested
			// objects are built. No later step depends on that order, since each field is written
			// independently.
			if (target.parentSystemNoticeNotify_2 == null) {
				target.parentSystemNoticeNotify_2 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_2);
			if (source.equipmentDto != null) {
				EquipmentDto __equipmentDto = new EquipmentDto();
				EquipmentDtoConverter_fillInto(source.equipmentDto, __equipmentDto);
				target.equipmentDto = __equipmentDto;
			}
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Copies the same scalars as the _19 variant plus bossGrade. The base fields are applied
		/// first, so no field of the subtype can be overwritten by the base converter afterwards.
		/// </summary>
		public void SystemNoticeNotify_20Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_20 target, SystemNoticeNotify_20 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_20 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_20);
			}
			target.npcMonsterId = source.npcMonsterId;
			target.bossGrade = source.bossGrade;
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side counterpart of the _20 fillFrom. It writes the same four scalars and the
		/// optional player info after making sure the parent exists.
		/// </summary>
		public void SystemNoticeNotify_20Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_20 source, SystemNoticeNotify_20 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_20 == null) {
				target.parentSystemNoticeNotify_20 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_20);
			target.npcMonsterId = source.npcMonsterId;
			target.bossGrade = source.bossGrade;
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// The _21, _22 and _23 pairs copy the same fields: item id and count plus player info.
		/// They differ only in the parameter types and in the name of the parent field on the proto
		/// side.
		/// </summary>
		public void SystemNoticeNotify_21Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_21 target, SystemNoticeNotify_21 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// Skipping a null parent means that a modules object reused across calls can carry
			// base fields from an earlier notice.
			if (source.parentSystemNoticeNotify_21 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_21);
			}
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Writes the proto _21 notice. The parent is always present afterwards, and item id and
		/// count are copied even when they hold default values.
		/// </summary>
		public void SystemNoticeNotify_21Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_21 source, SystemNoticeNotify_21 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_21 == null) {
				target.parentSystemNoticeNotify_21 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_21);
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Identical in steps to the _21 fillFrom, reading parentSystemNoticeNotify_22 for the base
		/// fields.
		/// </summary>
		public void SystemNoticeNotify_22Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_22 target, SystemNoticeNotify_22 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_22 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_22);
			}
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _22. It follows the same order as the other notice writers:
		/// parent, scalars, then the optional player info.
		/// </summary>
		public void SystemNoticeNotify_22Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_22 source, SystemNoticeNotify_22 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_22 == null) {
				target.parentSystemNoticeNotify_22 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_22);
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Identical in steps to the _21 and _22 fillFrom methods, with parentSystemNoticeNotify_23
		/// as the base source.
		/// </summary>
		public void SystemNoticeNotify_23Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_23 target, SystemNoticeNotify_23 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_23 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_23);
			}
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _23. A call with an empty modules object still produces a proto
		/// object whose parent exists and whose item fields hold defaults.
		/// </summary>
		public void SystemNoticeNotify_23Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_23 source, SystemNoticeNotify_23 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_23 == null) {
				target.parentSystemNoticeNotify_23 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_23);
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// The _24 notice carries nothing beyond the base fields and player info, so only those two
		/// steps run.
		/// </summary>
		public void SystemNoticeNotify_24Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_24 target, SystemNoticeNotify_24 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_24 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_24);
			}
			// If both the parent and playerInfo are null on the proto side, this method returns
			// without changing target at all.
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _24. The parent is always created, so even a notice without player
		/// info produces a proto object with a non-null parent.
		/// </summary>
		public void SystemNoticeNotify_24Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_24 source, SystemNoticeNotify_24 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_24 == null) {
				target.parentSystemNoticeNotify_24 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_24);
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Player info is converted before petId and cultivationId here, unlike most of the other
		/// notices. Each step writes a distinct field, so the order has no effect on the result.
		/// </summary>
		public void SystemNoticeNotify_25Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_25 target, SystemNoticeNotify_25 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_25 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_25);
			}
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
			// These two scalars are set even when playerInfo was null, so an absent player does
			// not stop the ids from being copied.
			target.petId = source.petId;
			target.cultivationId = source.cultivationId;
		}

		/// <summary>
		/// Proto-side writer for _25. It has the same step order as its fillFrom and the same
		/// on-demand creation of the parent.
		/// </summary>
		public void SystemNoticeNotify_25Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_25 source, SystemNoticeNotify_25 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_25 == null) {
				target.parentSystemNoticeNotify_25 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_25);
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
			target.petId = source.petId;
			target.cultivationId = source.cultivationId;
		}

		/// <summary>
		/// Like _25 but without cultivationId: base fields, optional player info, then petId.
		/// </summary>
		public void SystemNoticeNotify_26Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_26 target, SystemNoticeNotify_26 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_26 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_26);
			}
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
			target.petId = source.petId;
		}

		/// <summary>
		/// Proto-side writer for _26. petId is always written, so a default value on the modules
		/// side replaces any earlier value on the proto object.
		/// </summary>
		public void SystemNoticeNotify_26Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_26 source, SystemNoticeNotify_26 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_26 == null) {
				target.parentSystemNoticeNotify_26 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_26);
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
			target.petId = source.petId;
		}

		/// <summary>
		/// The _27 notice adds a single mallId. It is copied before the player info, which again
		/// does not matter because the fields are independent.
		/// </summary>
		public void SystemNoticeNotify_27Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_27 target, SystemNoticeNotify_27 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_27 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_27);
			}
			target.mallId = source.mallId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _27. It creates the parent if missing, copies mallId, then builds
		/// a new proto PlayerInfoNotify when one is present.
		/// </summary>
		public void SystemNoticeNotify_27Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_27 source, SystemNoticeNotify_27 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_27 == null) {
				target.parentSystemNoticeNotify_27 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_27);
			target.mallId = source.mallId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Same fields and steps as the _2 pair: base fields, optional EquipmentDto through its
		/// converter, then optional player info.
		/// </summary>
		public void SystemNoticeNotify_3Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_3 target, SystemNoticeNotify_3 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_3 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_3);
			}
			// The modules EquipmentDto is created here rather than reused from target, so any
			// equipment object target held before is replaced, not updated.
			if (source.equipmentDto != null) {
				global::com.obrevel.xy.modules.player.dto.EquipmentDto __equipmentDto = new global::com.obrevel.xy.modules.player.dto.EquipmentDto();
				EquipmentDtoConverter_fillFrom(__equipmentDto, source.equipmentDto);
				target.equipmentDto = __equipmentDto;
			}
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _3. Each optional nested object becomes a new proto instance, and
		/// a null on the modules side leaves the proto field as it was.
		/// </summary>
		public void SystemNoticeNotify_3Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_3 source, SystemNoticeNotify_3 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_3 == null) {
				target.parentSystemNoticeNotify_3 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_3);
			if (source.equipmentDto != null) {
				EquipmentDto __equipmentDto = new EquipmentDto();
				EquipmentDtoConverter_fillInto(source.equipmentDto, __equipmentDto);
				target.equipmentDto = __equipmentDto;
			}
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// The _4 notice adds petId and sceneId, which are copied as plain values after the base
		/// fields.
		/// </summary>
		public void SystemNoticeNotify_4Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_4 target, SystemNoticeNotify_4 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_4 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_4);
			}
			target.petId = source.petId;
			target.sceneId = source.sceneId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _4, with the same order: parent, the two ids, then player info.
		/// </summary>
		public void SystemNoticeNotify_4Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_4 source, SystemNoticeNotify_4 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_4 == null) {
				target.parentSystemNoticeNotify_4 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_4);
			target.petId = source.petId;
			target.sceneId = source.sceneId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// The _5 notice carries equipmentId and sceneId as scalars, unlike _2 and _3, which carry
		/// a whole EquipmentDto.
		/// </summary>
		public void SystemNoticeNotify_5Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_5 target, SystemNoticeNotify_5 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_5 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_5);
			}
			target.equipmentId = source.equipmentId;
			target.sceneId = source.sceneId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _5. The two ids are written unconditionally after the parent is
		/// filled.
		/// </summary>
		public void SystemNoticeNotify_5Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_5 source, SystemNoticeNotify_5 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_5 == null) {
				target.parentSystemNoticeNotify_5 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_5);
			target.equipmentId = source.equipmentId;
			target.sceneId = source.sceneId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Besides the base fields and player info, _6 has an id, a nickname and a level. Here the
		/// nickname is copied even when it is null.
		/// </summary>
		public void SystemNoticeNotify_6Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_6 target, SystemNoticeNotify_6 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_6 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_6);
			}
			target.passiveId = source.passiveId;
			// A null nickname on the proto side becomes null on the modules object. The reverse
			// direction treats null differently.
			target.passiveNickName = source.passiveNickName;
			target.level = source.level;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _6. Its only difference from the other writers is the guard on the
		/// nickname.
		/// </summary>
		public void SystemNoticeNotify_6Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_6 source, SystemNoticeNotify_6 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_6 == null) {
				target.parentSystemNoticeNotify_6 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_6);
			target.passiveId = source.passiveId;
			// A null nickname on the modules side leaves the proto object's current value in
			// place, so a reused target keeps its old nickname rather than receiving null.
			if (source.passiveNickName != null) {
				target.passiveNickName = source.passiveNickName;
			}
			target.level = source.level;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// The _7 and _8 pairs copy only level beyond the base fields and player info. They differ
		/// in type and in the name of the parent field.
		/// </summary>
		public void SystemNoticeNotify_7Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_7 target, SystemNoticeNotify_7 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_7 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_7);
			}
			target.level = source.level;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _7. It always creates the parent, then writes level and the
		/// optional player info.
		/// </summary>
		public void SystemNoticeNotify_7Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_7 source, SystemNoticeNotify_7 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_7 == null) {
				target.parentSystemNoticeNotify_7 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_7);
			target.level = source.level;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Same steps as the _7 fillFrom, with parentSystemNoticeNotify_8 as the base source.
		/// </summary>
		public void SystemNoticeNotify_8Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_8 target, SystemNoticeNotify_8 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_8 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_8);
			}
			target.level = source.level;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _8, matching _7 apart from the types and the parent field name.
		/// </summary>
		public void SystemNoticeNotify_8Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_8 source, SystemNoticeNotify_8 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_8 == null) {
				target.parentSystemNoticeNotify_8 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_8);
			target.level = source.level;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// The _9 notice adds npcMasterId, copied as a plain value after the base fields.
		/// </summary>
		public void SystemNoticeNotify_9Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_9 target, SystemNoticeNotify_9 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_9 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_9);
			}
			target.npcMasterId = source.npcMasterId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Proto-side writer for _9. Parent, npcMasterId, then a new proto PlayerInfoNotify when
		/// one is present.
		/// </summary>
		public void SystemNoticeNotify_9Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_9 source, SystemNoticeNotify_9 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_9 == null) {
				target.parentSystemNoticeNotify_9 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_9);
			target.npcMasterId = source.npcMasterId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// TextNotify also keeps its base SystemNotify fields in a nested parent on the proto side,
		/// but it lives under modules.player rather than modules.notice. content is copied as-is,
		/// including null.
		/// </summary>
		public void TextNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.TextNotify target, TextNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentTextNotify != null) {
				SystemNotifyConverter_fillFrom(target, source.parentTextNotify);
			}
			target.content = source.content;
		}

		/// <summary>
		/// Proto-side writer for TextNotify. The parent is created and filled first, then content
		/// is copied only when non-null.
		/// </summary>
		public void TextNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.TextNotify source, TextNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentTextNotify == null) {
				target.parentTextNotify = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentTextNotify);
			// Guarding against null keeps any content already on the proto object, so a null on
			// the modules side never clears it.
			if (source.content != null) {
				target.content = source.content;
			}
		}

		/// <summary>
		/// TimingSystemNotice has no parent and no nested objects, so only id and desc are copied.
		/// desc passes through even when null.
		/// </summary>
		public void TimingSystemNoticeConverter_fillFrom(global::com.obrevel.xy.modules.notice.data.TimingSystemNotice target, TimingSystemNotice source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.desc = source.desc;
		}

		/// <summary>
		/// Proto-side writer for TimingSystemNotice. id is always written, but desc is written only
		/// when non-null.
		/// </summary>
		public void TimingSystemNoticeConverter_fillInto(global::com.obrevel.xy.modules.notice.data.TimingSystemNotice source, TimingSystemNotice target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.desc != null) {
				target.desc = source.desc;
			}
		}

		/// <summary>
		/// TitleNotify has no base type on either side. otType, titleId and playerId are copied
		/// directly, with playerId passing through when null.
		/// </summary>
		public void TitleNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.TitleNotify target, TitleNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.otType = source.otType;
			target.titleId = source.titleId;
			target.playerId = source.playerId;
		}

		/// <summary>
		/// Proto-side writer for TitleNotify. playerId is guarded because it can be null, while the
		/// other two fields are copied unconditionally.
		/// </summary>
		public void TitleNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.TitleNotify source, TitleNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.otType = source.otType;
			target.titleId = source.titleId;
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
		}

		/// <summary>
		/// Tollgate has no parent. It copies a long run of scalars, two integer lists and an
		/// optional nested TollgateEvents, each field on its own.
		/// </summary>
		public void TollgateConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.Tollgate target, Tollgate source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			target.reliveSceneId = source.reliveSceneId;
			target.reliveX = source.reliveX;
			target.reliveY = source.reliveY;
			target.fleeRate = source.fleeRate;
			target.minGrade = source.minGrade;
			target.maxGrade = source.maxGrade;
			target.catchable = source.catchable;
			target.firstPopu = source.firstPopu;
			// A new list is assigned before the source is checked, so target.benchPopu is non-null
			// and empty when the proto object has none. For example, a source of [2, 5] yields a
			// separate list [2, 5], and later changes to either list do not affect the other.
			List<int> __benchPopu = new List<int>();
			target.benchPopu = __benchPopu;
			if (source.benchPopu != null) {
				foreach (int __benchPopu_element in source.benchPopu) {
					__benchPopu.Add(__benchPopu_element);
				}
			}
			target.gameMapId = source.gameMapId;
			target.point = source.point;
			target.style = source.style;
			target.tollgateOverGuideId = source.tollgateOverGuideId;
			// TollgateEvents goes through its own converter into a new modules instance. A null
			// source leaves target.tollgateEvents unchanged.
			if (source.tollgateEvents != null) {
				global::com.obrevel.xy.modules.scene.data.TollgateEvents __tollgateEvents = new global::com.obrevel.xy.modules.scene.data.TollgateEvents();
				TollgateEventsConverter_fillFrom(__tollgateEvents, source.tollgateEvents);
				target.tollgateEvents = __tollgateEvents;
			}
			target.reliveRadius = source.reliveRadius;
			target.battleMusic = source.battleMusic;
			target.reliveShotId = source.reliveShotId;
			// Handled the same way as benchPopu: a fresh list replaces whatever target held, and
			// the elements are copied in order.
			List<int> __firstMonsterId = new List<int>();
			target.firstMonsterId = __firstMonsterId;
			if (source.firstMonsterId != null) {
				foreach (int __firstMonsterId_element in source.firstMonsterId) {
					__firstMonsterId.Add(__firstMonsterId_element);
				}
			}
			target.alertRate = source.alertRate;
		}

		/// <summary>
		/// Proto-side writer for Tollgate. Scalars are written directly, the string-like fields
		/// only when non-null, and the lists by appending to the proto object's existing lists.
		/// </summary>
		public void TollgateConverter_fillInto(global::com.obrevel.xy.modules.scene.data.Tollgate source, Tollgate target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			target.reliveSceneId = source.reliveSceneId;
			target.reliveX = source.reliveX;
			target.reliveY = source.reliveY;
			target.fleeRate = source.fleeRate;
			target.minGrade = source.minGrade;
			target.maxGrade = source.maxGrade;
			target.catchable = source.catchable;
			target.firstPopu = source.firstPopu;
			// Elements are appended to the list the proto object already holds rather than
			// replacing it. A target whose benchPopu holds [1] and a source holding [2, 5] end
			// with [1, 2, 5], and a null list on target would throw NullReferenceException at Add.
			if (source.benchPopu != null) {
				foreach (int __benchPopu_element in source.benchPopu) {
					target.benchPopu.Add(__benchPopu_element);
				}
			}
			target.gameMapId = source.gameMapId;
			target.point = source.point;
			// style is written only when non-null, so a proto object keeps its earlier style when
			// the modules side has none.
			if (source.style != null) {
				target.style = source.style;
			}
			target.tollgateOverGuideId = source.tollgateOverGuideId;
			// A new proto TollgateEvents is built from the modules one. The converter's output is
			// assigned only after it has been fully filled.
			if (source.tollgateEvents != null) {
				TollgateEvents __tollgateEvents = new TollgateEvents();
				TollgateEventsConverter_fillInto(source.tollgateEvents, __tollgateEvents);
				target.tollgateEvents = __tollgateEvents;
			}
			target.reliveRadius = source.reliveRadius;
			// battleMusic follows the same non-null rule as style.
			if (source.battleMusic != null) {
				target.battleMusic = source.battleMusic;
			}
			target.reliveShotId = source.reliveShotId;
			// Appended like benchPopu, so the proto object's firstMonsterId must already exist and
			// ought to be empty for the result to match the source.
			if (source.firstMonsterId != null) {
				foreach (int __firstMonsterId_element in source.firstMonsterId) {
					target.firstMonsterId.Add(__firstMonsterId_element);
				}
			}
			target.alertRate = source.alertRate;
		}

		/// <summary>
		/// TowerAutoGameDto keeps its base GeneralResponse fields in a nested parent on the proto
		/// side, and those fields are handed to the GeneralResponse converter, as with the notices.
		/// </summary>
		public void TowerAutoGameDtoConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerAutoGameDto target, TowerAutoGameDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentTowerAutoGameDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentTowerAutoGameDto);
			}
			// Each reward item is converted, in source order, into a new modules ItemDto. A null
			// or empty proto list gives an empty, non-null target list.
			List<global::com.obrevel.xy.modules.player.dto.ItemDto> __rewardItems = new List<global::com.obrevel.xy.modules.player.dto.ItemDto>();
			target.rewardItems = __rewardItems;
			if (source.rewardItems != null) {
				foreach (ItemDto __rewardItems_element in source.rewardItems) {
					global::com.obrevel.xy.modules.player.dto.ItemDto __rewardItems_value = new global::com.obrevel.xy.modules.player.dto.ItemDto();
					// Each element is passed to ItemDtoConverter_fillFrom as its source, so a null
					// element in the list reaches that converter unchanged.
					ItemDtoConverter_fillFrom(__rewardItems_value, __rewardItems_element);
					__rewardItems.Add(__rewardItems_value);
				}
			}
		}

		/// <summary>
		/// Proto-side writer for TowerAutoGameDto. The parent is created on demand, and the reward
		/// items are converted and appended one by one.
		/// </summary>
		public void TowerAutoGameDtoConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerAutoGameDto source, TowerAutoGameDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentTowerAutoGameDto == null) {
				target.parentTowerAutoGameDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentTowerAutoGameDto);
			if (source.rewardItems != null) {
				// Each modules ItemDto becomes a new proto ItemDto added after any items the
				// target list already holds. Two calls on the same target therefore leave both
				// sets of rewards in the list.
				foreach (global::com.obrevel.xy.modules.player.dto.ItemDto __rewardItems_element in source.rewardItems) {
					ItemDto __rewardItems_value = new ItemDto();
					ItemDtoConverter_fillInto(__rewardItems_element, __rewardItems_value);
					target.rewardItems.Add(__rewardItems_value);
				}
			}
		}

		/// <summary>
		/// Holds a single currLevel with no parent. Both directions copy the same value, and
		/// neither one checks it.
		/// </summary>
		public void TowerAutoGameStopNotifyConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerAutoGameStopNotify target, TowerAutoGameStopNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.currLevel = source.currLevel;
		}

		/// <summary>
		/// Mirror of the method above. The single value goes from the modules object to the proto
		/// object.
		/// </summary>
		public void TowerAutoGameStopNotifyConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerAutoGameStopNotify source, TowerAutoGameStopNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.currLevel = source.currLevel;
		}

		/// <summary>
		/// TowerDto takes its base fields from a GeneralResponse parent, then copies the counters,
		/// the tower id and state, and the historyTop list.
		/// </summary>
		public void TowerDtoConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerDto target, TowerDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentTowerDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentTowerDto);
			}
			target.remainCount = source.remainCount;
			target.difficultyType = source.difficultyType;
			target.towerId = source.towerId;
			// historyTop is rebuilt as a new list on target, so, for example, a source of [3, 7]
			// yields [3, 7] whatever target held before.
			List<int> __historyTop = new List<int>();
			target.historyTop = __historyTop;
			if (source.historyTop != null) {
				foreach (int __historyTop_element in source.historyTop) {
					__historyTop.Add(__historyTop_element);
				}
			}
			target.remainTime = source.remainTime;
			target.boughtChallengeTime = source.boughtChallengeTime;
			target.autoGameRemainms = source.autoGameRemainms;
			target.towerState = source.towerState;
		}

		/// <summary>
		/// Proto-side writer for TowerDto. The parent is always created, and historyTop is appended
		/// to the proto object's existing list.
		/// </summary>
		public void TowerDtoConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerDto source, TowerDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentTowerDto == null) {
				target.parentTowerDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentTowerDto);
			target.remainCount = source.remainCount;
			target.difficultyType = source.difficultyType;
			target.towerId = source.towerId;
			// Because this appends, a target that already holds [1] and a source holding [3, 7]
			// end with [1, 3, 7].
			if (source.historyTop != null) {
				foreach (int __historyTop_element in source.historyTop) {
					target.historyTop.Add(__historyTop_element);
				}
			}
			target.remainTime = source.remainTime;
			target.boughtChallengeTime = source.boughtChallengeTime;
			target.autoGameRemainms = source.autoGameRemainms;
			target.towerState = source.towerState;
		}

		/// <summary>
		/// Holds a single newLevel with no parent. It is copied as a plain value in both
		/// directions.
		/// </summary>
		public void TowerLevelUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerLevelUpdateNotify target, TowerLevelUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.newLevel = source.newLevel;
		}

		/// <summary>
		/// Mirror of the method above for newLevel.
		/// </summary>
		public void TowerLevelUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerLevelUpdateNotify source, TowerLevelUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.newLevel = source.newLevel;
		}

		/// <summary>
		/// Holds a single remainCount with no parent. A default value overwrites whatever target
		/// held.
		/// </summary>
		public void TowerNotifyConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerNotify target, TowerNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.remainCount = source.remainCount;
		}

		/// <summary>
		/// Mirror of the method above for remainCount.
		/// </summary>
		public void TowerNotifyConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerNotify source, TowerNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.remainCount = source.remainCount;
		}

		/// <summary>
		/// Two plain values, goldExec and towerId, with no parent and no nested objects.
		/// </summary>
		public void TowerStateUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerStateUpdateNotify target, TowerStateUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.goldExec = source.goldExec;
			target.towerId = source.towerId;
		}

		/// <summary>
		/// Mirror of the method above. Both values are written unconditionally.
		/// </summary>
		public void TowerStateUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerStateUpdateNotify source, TowerStateUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.goldExec = source.goldExec;
			target.towerId = source.towerId;
		}

		/// <summary>
		/// Treasure has no parent. It copies the id, grade, scene and position scalars, then two
		/// integer lists.
		/// </summary>
		public void TreasureConverter_fillFrom(global::com.obrevel.xy.modules.treasure.data.Treasure target, Treasure source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.gradeType = source.gradeType;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.radius = source.radius;
			// The two lists are copied independently with element order kept, so index i in each
			// target list matches index i in the same source list. A null source list yields an
			// empty target list.
			List<int> __eventRate = new List<int>();
			target.eventRate = __eventRate;
			if (source.eventRate != null) {
				foreach (int __eventRate_element in source.eventRate) {
					__eventRate.Add(__eventRate_element);
				}
			}
			List<int> __eventId = new List<int>();
			target.eventId = __eventId;
			if (source.eventId != null) {
				foreach (int __eventId_element in source.eventId) {
					__eventId.Add(__eventId_element);
				}
			}
		}

		/// <summary>
		/// Proto-side writer for Treasure. Scalars are written directly, and both lists are
		/// appended to the proto object's existing lists.
		/// </summary>
		public void TreasureConverter_fillInto(global::com.obrevel.xy.modules.treasure.data.Treasure source, Treasure target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.gradeType = source.gradeType;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.radius = source.radius;
			// Appending keeps earlier entries. A target whose eventRate holds [10] and a source
			// holding [20, 30] end with [10, 20, 30], which shifts the indices that line up with
			// eventId unless both lists start empty.
			if (source.eventRate != null) {
				foreach (int __eventRate_element in source.eventRate) {
					target.eventRate.Add(__eventRate_element);
				}
			}
			if (source.eventId != null) {
				foreach (int __eventId_element in source.eventId) {
					target.eventId.Add(__eventId_element);
				}
			}
		}
	}
}
