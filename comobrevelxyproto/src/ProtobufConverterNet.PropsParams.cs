/*
 * Copies field values both ways between the player module's domain prop-parameter classes and the
 * protobuf message classes of the same short names. Each variant has two methods. The fillFrom
 * method reads a message into an existing domain object. The fillInto method writes a domain
 * object into an existing message. Neither method allocates the top-level object it fills. A
 * message keeps its inherited base fields in a separate parentPropsParam_N sub-message of type
 * PropsParam, so each method hands that part to the shared PropsParamConverter_fillFrom or
 * PropsParamConverter_fillInto before it copies the variant's own fields. Map and list fields are
 * copied one element at a time, and map keys and values are boxed into typed messages through
 * ProtobufUtilsNet.
 */
using System;
using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	public partial class ProtobufConverterNet {
	    /// <summary>
	    /// Reads a PropsParam_13 message into an existing domain object. Both arguments are
	    /// required, and source is checked first, so a call with both null reports source. The base
	    /// part is copied before rate, round and buffId. The own fields are plain assignments with
	    /// no conversion or range check, so the message values overwrite the domain values
	    /// unchanged.
	    /// </summary>
	    public void PropsParam_13Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_13 target, PropsParam_13 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			// If the message has no parent sub-message, the base copy is skipped and the domain
			// object's base fields keep their current values; they are not reset. The domain
			// object itself is passed as the target, so the shared converter writes the base
			// fields straight into it.
			if(source.parentPropsParam_13 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_13);
			}
			target.rate = source.rate;
			target.round = source.round;
			target.buffId = source.buffId;
		}
		/// <summary>
		/// This is the mirror of the method above, and the argument order flips: the domain object
		/// comes first as source and the message second as target.
		/// </summary>
		public void PropsParam_13Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_13 source, PropsParam_13 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			// Unlike the reading direction, the base part is always written. A missing sub-message
			// is created first so PropsParamConverter_fillInto never gets null. An existing
			// sub-message is reused and filled in place.
			if(target.parentPropsParam_13 == null) {
			    target.parentPropsParam_13 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_13);
			target.rate = source.rate;
			target.round = source.round;
			target.buffId = source.buffId;
		}
	    /// <summary>
	    /// Follows the PropsParam_13 pattern with one own field, hp, which is assigned only after
	    /// the base part has been copied.
	    /// </summary>
	    public void PropsParam_14Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_14 target, PropsParam_14 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			// A null parent leaves the base fields as they were, and hp is still copied.
			if(source.parentPropsParam_14 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_14);
			}
			target.hp = source.hp;
		}
		/// <summary>
		/// Writes a domain PropsParam_14 into a message, creating parentPropsParam_14 if it is
		/// absent, then copies hp.
		/// </summary>
		public void PropsParam_14Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_14 source, PropsParam_14 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_14 == null) {
			    target.parentPropsParam_14 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_14);
			target.hp = source.hp;
		}
	    /// <summary>
	    /// Follows the PropsParam_13 pattern with mp as the only own field. A message lacking its
	    /// parent sub-message still updates mp.
	    /// </summary>
	    public void PropsParam_15Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_15 target, PropsParam_15 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_15 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_15);
			}
			target.mp = source.mp;
		}
		/// <summary>
		/// Writes the base part and then mp into the message. After the call, parentPropsParam_15
		/// is never null.
		/// </summary>
		public void PropsParam_15Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_15 source, PropsParam_15 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_15 == null) {
			    target.parentPropsParam_15 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_15);
			target.mp = source.mp;
		}
	    /// <summary>
	    /// Follows the same pattern with buffId as the only own field.
	    /// </summary>
	    public void PropsParam_16Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_16 target, PropsParam_16 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_16 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_16);
			}
			target.buffId = source.buffId;
		}
		/// <summary>
		/// Writes the base part and then buffId. The null checks run before anything is written, so
		/// an invalid call leaves the message untouched.
		/// </summary>
		public void PropsParam_16Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_16 source, PropsParam_16 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_16 == null) {
			    target.parentPropsParam_16 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_16);
			target.buffId = source.buffId;
		}
	    /// <summary>
	    /// PropsParam_17 has no fields of its own, so this pair moves only the base part. With a
	    /// null parentPropsParam_17, this method changes nothing on target.
	    /// </summary>
	    public void PropsParam_17Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_17 target, PropsParam_17 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_17 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_17);
			}
		}
		public void PropsParam_17Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_17 source, PropsParam_17 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			// Even with no own fields, every call leaves the message with a populated
			// parentPropsParam_17.
			if(target.parentPropsParam_17 == null) {
			    target.parentPropsParam_17 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_17);
		}
	    /// <summary>
	    /// Follows the same pattern with itemConfigId as the only own field, copied after the base
	    /// part.
	    /// </summary>
	    public void PropsParam_18Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_18 target, PropsParam_18 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_18 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_18);
			}
			target.itemConfigId = source.itemConfigId;
		}
		/// <summary>
		/// Writes the base part and then itemConfigId into the message.
		/// </summary>
		public void PropsParam_18Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_18 source, PropsParam_18 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_18 == null) {
			    target.parentPropsParam_18 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_18);
			target.itemConfigId = source.itemConfigId;
		}
	    /// <summary>
	    /// Follows the same pattern with fallItemId as the only own field.
	    /// </summary>
	    public void PropsParam_19Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_19 target, PropsParam_19 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_19 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_19);
			}
			target.fallItemId = source.fallItemId;
		}
		/// <summary>
		/// Writes the base part and then fallItemId. A missing parentPropsParam_19 is created
		/// rather than treated as an error.
		/// </summary>
		public void PropsParam_19Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_19 source, PropsParam_19 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_19 == null) {
			    target.parentPropsParam_19 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_19);
			target.fallItemId = source.fallItemId;
		}
	    /// <summary>
	    /// Follows the same pattern for PropsParam_2, with mp as the only own field, the same shape
	    /// as PropsParam_15 and PropsParam_28.
	    /// </summary>
	    public void PropsParam_2Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_2 target, PropsParam_2 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_2 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_2);
			}
			target.mp = source.mp;
		}
		/// <summary>
		/// Writes the base part and then mp into a PropsParam_2 message.
		/// </summary>
		public void PropsParam_2Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_2 source, PropsParam_2 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_2 == null) {
			    target.parentPropsParam_2 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_2);
			target.mp = source.mp;
		}
	    /// <summary>
	    /// Reads a PropsParam_20 message. The base part is copied first, then gradeMap is rebuilt
	    /// from its wire form.
	    /// </summary>
	    public void PropsParam_20Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_20 target, PropsParam_20 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_20 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_20);
			}
			
			// On the wire, gradeMap is a list of entries, and each key and value is a typed
			// message holding a type id and serialized bytes. ProtobufUtilsNet.parseFrom decodes
			// each one into a boxed object. A new dictionary is built and assigned only after
			// every entry decodes, so if an entry throws, target.gradeMap keeps its previous
			// contents. When source.gradeMap is null, target.gradeMap is left as it was.
			if(source.gradeMap != null) {
				Dictionary<int, int> keyValueDictionary1 = new Dictionary<int, int>();
				foreach(MapObjectMessage el in source.gradeMap) {
					System.Object keyObject1 = null;
					System.Object valueObject1 = null;
					if(el.key != null) {
						GameObjectTypedMessage gameObjectTpedDataMessage = el.key;
						keyObject1 = ProtobufUtilsNet.parseFrom(gameObjectTpedDataMessage.message_type_id, gameObjectTpedDataMessage.message_data);
					}
	
					if(el.value != null) {
						GameObjectTypedMessage gameObjectTpedDataMessage = el.value;
						valueObject1 = ProtobufUtilsNet.parseFrom(gameObjectTpedDataMessage.message_type_id, gameObjectTpedDataMessage.message_data);
					}
					// A missing or undecodable key raises IOException and stops the whole
					// conversion. A missing value is accepted and becomes 0 below.
					if(keyObject1 == null) {
						throw new System.IO.IOException("parse data error");
					}
					// The casts unbox, so a decoded object that is not a boxed int throws
					// InvalidCastException. The indexer lets a repeated key overwrite the earlier
					// one: entries (3→10) then (3→12) leave {3: 12}.
					keyValueDictionary1[(int)keyObject1] = valueObject1 == null ? 0 : (int)valueObject1;
				}
				target.gradeMap = keyValueDictionary1;
			}
		}
		/// <summary>
		/// Writes a domain PropsParam_20 into a message: first the base part, then each gradeMap
		/// pair as a typed key/value entry.
		/// </summary>
		public void PropsParam_20Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_20 source, PropsParam_20 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_20 == null) {
			    target.parentPropsParam_20 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_20);
			// Each dictionary pair becomes one MapObjectMessage, with key and value packed
			// separately by ProtobufUtilsNet.packInto. target.gradeMap must already exist, because
			// this method adds to it without creating or clearing it. A target that already holds
			// entries keeps them, with the new pairs after them. Entry order follows the
			// dictionary's enumeration order. A null domain map adds nothing.
			if(source.gradeMap != null) {
				MapObjectMessage el;
				foreach(KeyValuePair<int, int> keyValuePty in source.gradeMap) {
	                el = new MapObjectMessage();
					// Key and value are both packed and checked before either is placed on el, so
					// a failed pack raises IOException without adding a half-filled entry. Pairs
					// added earlier in the loop stay in the list.
					GameObjectTypedMessage message1 = ProtobufUtilsNet.packInto(keyValuePty.Key);
					if(message1 == null) {
						throw new System.IO.IOException("pack data error");
					}
					GameObjectTypedMessage message2 = ProtobufUtilsNet.packInto(keyValuePty.Value);
					if(message2 == null) {
						throw new System.IO.IOException("pack data error");
					}
	                el.key = message1;
	                el.value = message2;
					target.gradeMap.Add(el);
				}
			}
		}
	    /// <summary>
	    /// Reads a PropsParam_21 message with the same steps as PropsParam_20: base part first,
	    /// then gradeMap rebuilt into a new dictionary.
	    /// </summary>
	    public void PropsParam_21Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_21 target, PropsParam_21 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_21 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_21);
			}
			
			// The same decoding rules apply here. A null key raises IOException, a null value
			// becomes 0, and a later duplicate key replaces an earlier one.
			if(source.gradeMap != null) {
				Dictionary<int, int> keyValueDictionary1 = new Dictionary<int, int>();
				foreach(MapObjectMessage el in source.gradeMap) {
					System.Object keyObject1 = null;
					System.Object valueObject1 = null;
					if(el.key != null) {
						GameObjectTypedMessage gameObjectTpedDataMessage = el.key;
						keyObject1 = ProtobufUtilsNet.parseFrom(gameObjectTpedDataMessage.message_type_id, gameObjectTpedDataMessage.message_data);
					}
	
					if(el.value != null) {
						GameObjectTypedMessage gameObjectTpedDataMessage = el.value;
						valueObject1 = ProtobufUtilsNet.parseFrom(gameObjectTpedDataMessage.message_type_id, gameObjectTpedDataMessage.message_data);
					}
					if(keyObject1 == null) {
						throw new System.IO.IOException("parse data error");
					}
					// Example: entries (1→no value) and (2→5) produce {1: 0, 2: 5}.
					keyValueDictionary1[(int)keyObject1] = valueObject1 == null ? 0 : (int)valueObject1;
				}
				target.gradeMap = keyValueDictionary1;
			}
		}
		/// <summary>
		/// Writes a domain PropsParam_21 into a message, packing each gradeMap pair the same way as
		/// the PropsParam_20 writer.
		/// </summary>
		public void PropsParam_21Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_21 source, PropsParam_21 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_21 == null) {
			    target.parentPropsParam_21 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_21);
			// Pairs are appended to the message's existing gradeMap, so to get one entry per pair,
			// start from a message whose list is empty.
			if(source.gradeMap != null) {
				MapObjectMessage el;
				foreach(KeyValuePair<int, int> keyValuePty in source.gradeMap) {
	                el = new MapObjectMessage();
					GameObjectTypedMessage message1 = ProtobufUtilsNet.packInto(keyValuePty.Key);
					if(message1 == null) {
						throw new System.IO.IOException("pack data error");
					}
					GameObjectTypedMessage message2 = ProtobufUtilsNet.packInto(keyValuePty.Value);
					if(message2 == null) {
						throw new System.IO.IOException("pack data error");
					}
	                el.key = message1;
	                el.value = message2;
					target.gradeMap.Add(el);
				}
			}
		}
	    /// <summary>
	    /// Follows the scalar pattern with three own fields: rate, buffTime and buffId. Each is
	    /// copied independently, so their order does not matter.
	    /// </summary>
	    public void PropsParam_22Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_22 target, PropsParam_22 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_22 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_22);
			}
			target.rate = source.rate;
			target.buffTime = source.buffTime;
			target.buffId = source.buffId;
		}
		/// <summary>
		/// Writes the base part, then rate, buffTime and buffId into the message.
		/// </summary>
		public void PropsParam_22Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_22 source, PropsParam_22 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_22 == null) {
			    target.parentPropsParam_22 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_22);
			target.rate = source.rate;
			target.buffTime = source.buffTime;
			target.buffId = source.buffId;
		}
	    /// <summary>
	    /// Follows the scalar pattern with skillSeriesId as the only own field.
	    /// </summary>
	    public void PropsParam_23Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_23 target, PropsParam_23 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_23 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_23);
			}
			target.skillSeriesId = source.skillSeriesId;
		}
		/// <summary>
		/// Writes the base part and then skillSeriesId.
		/// </summary>
		public void PropsParam_23Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_23 source, PropsParam_23 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_23 == null) {
			    target.parentPropsParam_23 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_23);
			target.skillSeriesId = source.skillSeriesId;
		}
	    /// <summary>
	    /// Follows the scalar pattern with exp as the only own field, the same shape as
	    /// PropsParam_25.
	    /// </summary>
	    public void PropsParam_24Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_24 target, PropsParam_24 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_24 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_24);
			}
			target.exp = source.exp;
		}
		/// <summary>
		/// Writes the base part and then exp into a PropsParam_24 message.
		/// </summary>
		public void PropsParam_24Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_24 source, PropsParam_24 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_24 == null) {
			    target.parentPropsParam_24 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_24);
			target.exp = source.exp;
		}
	    /// <summary>
	    /// Follows the scalar pattern with exp as the only own field.
	    /// </summary>
	    public void PropsParam_25Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_25 target, PropsParam_25 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_25 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_25);
			}
			target.exp = source.exp;
		}
		/// <summary>
		/// Writes the base part and then exp into a PropsParam_25 message.
		/// </summary>
		public void PropsParam_25Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_25 source, PropsParam_25 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_25 == null) {
			    target.parentPropsParam_25 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_25);
			target.exp = source.exp;
		}
	    /// <summary>
	    /// Follows the scalar pattern with capability as the only own field.
	    /// </summary>
	    public void PropsParam_26Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_26 target, PropsParam_26 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_26 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_26);
			}
			target.capability = source.capability;
		}
		/// <summary>
		/// Writes the base part and then capability.
		/// </summary>
		public void PropsParam_26Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_26 source, PropsParam_26 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_26 == null) {
			    target.parentPropsParam_26 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_26);
			target.capability = source.capability;
		}
	    /// <summary>
	    /// Follows the scalar pattern with hp as the only own field, the same shape as
	    /// PropsParam_14.
	    /// </summary>
	    public void PropsParam_27Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_27 target, PropsParam_27 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_27 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_27);
			}
			target.hp = source.hp;
		}
		/// <summary>
		/// Writes the base part and then hp into a PropsParam_27 message.
		/// </summary>
		public void PropsParam_27Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_27 source, PropsParam_27 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_27 == null) {
			    target.parentPropsParam_27 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_27);
			target.hp = source.hp;
		}
	    /// <summary>
	    /// Follows the scalar pattern with mp as the only own field.
	    /// </summary>
	    public void PropsParam_28Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_28 target, PropsParam_28 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_28 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_28);
			}
			target.mp = source.mp;
		}
		/// <summary>
		/// Writes the base part and then mp into a PropsParam_28 message.
		/// </summary>
		public void PropsParam_28Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_28 source, PropsParam_28 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_28 == null) {
			    target.parentPropsParam_28 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_28);
			target.mp = source.mp;
		}
	    /// <summary>
	    /// Follows the scalar pattern with mountId as the only own field.
	    /// </summary>
	    public void PropsParam_29Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_29 target, PropsParam_29 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_29 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_29);
			}
			target.mountId = source.mountId;
		}
		/// <summary>
		/// Writes the base part and then mountId.
		/// </summary>
		public void PropsParam_29Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_29 source, PropsParam_29 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_29 == null) {
			    target.parentPropsParam_29 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_29);
			target.mountId = source.mountId;
		}
	    /// <summary>
	    /// Follows the scalar pattern for PropsParam_3, with rate, round and buffId, the same
	    /// fields as PropsParam_13, 4, 6 and 7.
	    /// </summary>
	    public void PropsParam_3Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_3 target, PropsParam_3 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_3 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_3);
			}
			target.rate = source.rate;
			target.round = source.round;
			target.buffId = source.buffId;
		}
		/// <summary>
		/// Writes the base part, then rate, round and buffId into a PropsParam_3 message.
		/// </summary>
		public void PropsParam_3Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_3 source, PropsParam_3 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_3 == null) {
			    target.parentPropsParam_3 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_3);
			target.rate = source.rate;
			target.round = source.round;
			target.buffId = source.buffId;
		}
	    /// <summary>
	    /// Follows the scalar pattern with fashionId as the only own field.
	    /// </summary>
	    public void PropsParam_30Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_30 target, PropsParam_30 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_30 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_30);
			}
			target.fashionId = source.fashionId;
		}
		/// <summary>
		/// Writes the base part and then fashionId.
		/// </summary>
		public void PropsParam_30Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_30 source, PropsParam_30 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_30 == null) {
			    target.parentPropsParam_30 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_30);
			target.fashionId = source.fashionId;
		}
	    /// <summary>
	    /// Reads a PropsParam_31 message. The base part is copied first, then gradeType, then the
	    /// disableSceneType list.
	    /// </summary>
	    public void PropsParam_31Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_31 target, PropsParam_31 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_31 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_31);
			}
			target.gradeType = source.gradeType;
			// The list is copied one element at a time into a new list. This way, the domain
			// object never shares the message's list instance.
			if(source.disableSceneType != null) {
				List<int> list1 = new List<int>();
				target.disableSceneType = list1;
				
				foreach(int el in source.disableSceneType) {
					list1.Add(el);
				}
			} else {
				// A null list in the message still gives the domain object an empty, non-null
				// list, so readers of target.disableSceneType need no null check.
				List<int> l = new List<int>();
				target.disableSceneType = l;
			}
		}
		/// <summary>
		/// Writes a domain PropsParam_31 into a message. Scalars are assigned, and the list is
		/// appended to.
		/// </summary>
		public void PropsParam_31Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_31 source, PropsParam_31 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_31 == null) {
			    target.parentPropsParam_31 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_31);
			target.gradeType = source.gradeType;
			// Values are added to the message's existing disableSceneType, which must be non-null.
			// Nothing is cleared first, and a null domain list adds nothing. Example: a domain
			// list [2, 5] written into a message already holding [7] leaves [7, 2, 5].
			if(source.disableSceneType != null) {
				foreach(int el in source.disableSceneType) {
					target.disableSceneType.Add(el);
				}
			}
		}
	    /// <summary>
	    /// Follows the scalar pattern with five own fields: petId, grade, mix, positive and
	    /// negative, each copied as-is after the base part.
	    /// </summary>
	    public void PropsParam_32Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_32 target, PropsParam_32 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_32 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_32);
			}
			target.petId = source.petId;
			target.grade = source.grade;
			target.mix = source.mix;
			target.positive = source.positive;
			target.negative = source.negative;
		}
		/// <summary>
		/// Writes the base part, then petId, grade, mix, positive and negative.
		/// </summary>
		public void PropsParam_32Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_32 source, PropsParam_32 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_32 == null) {
			    target.parentPropsParam_32 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_32);
			target.petId = source.petId;
			target.grade = source.grade;
			target.mix = source.mix;
			target.positive = source.positive;
			target.negative = source.negative;
		}
	    /// <summary>
	    /// Follows the scalar pattern with buffTime, buffId and grade as own fields.
	    /// </summary>
	    public void PropsParam_33Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_33 target, PropsParam_33 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_33 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_33);
			}
			target.buffTime = source.buffTime;
			target.buffId = source.buffId;
			target.grade = source.grade;
		}
		/// <summary>
		/// Writes the base part, then buffTime, buffId and grade.
		/// </summary>
		public void PropsParam_33Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_33 source, PropsParam_33 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_33 == null) {
			    target.parentPropsParam_33 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_33);
			target.buffTime = source.buffTime;
			target.buffId = source.buffId;
			target.grade = source.grade;
		}
	    /// <summary>
	    /// Follows the scalar pattern for PropsParam_4, with rate, round and buffId.
	    /// </summary>
	    public void PropsParam_4Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_4 target, PropsParam_4 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_4 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_4);
			}
			target.rate = source.rate;
			target.round = source.round;
			target.buffId = source.buffId;
		}
		/// <summary>
		/// Writes the base part, then rate, round and buffId into a PropsParam_4 message.
		/// </summary>
		public void PropsParam_4Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_4 source, PropsParam_4 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_4 == null) {
			    target.parentPropsParam_4 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_4);
			target.rate = source.rate;
			target.round = source.round;
			target.buffId = source.buffId;
		}
	    /// <summary>
	    /// Follows the scalar pattern with buffId, rate and round. They are listed in a different
	    /// order than in PropsParam_4, but the assignments do not depend on each other, so the
	    /// result is the same.
	    /// </summary>
	    public void PropsParam_5Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_5 target, PropsParam_5 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_5 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_5);
			}
			target.buffId = source.buffId;
			target.rate = source.rate;
			target.round = source.round;
		}
		/// <summary>
		/// Writes the base part, then buffId, rate and round into a PropsParam_5 message.
		/// </summary>
		public void PropsParam_5Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_5 source, PropsParam_5 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_5 == null) {
			    target.parentPropsParam_5 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_5);
			target.buffId = source.buffId;
			target.rate = source.rate;
			target.round = source.round;
		}
	    /// <summary>
	    /// Follows the scalar pattern for PropsParam_6, with rate, round and buffId.
	    /// </summary>
	    public void PropsParam_6Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_6 target, PropsParam_6 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_6 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_6);
			}
			target.rate = source.rate;
			target.round = source.round;
			target.buffId = source.buffId;
		}
		/// <summary>
		/// Writes the base part, then rate, round and buffId into a PropsParam_6 message.
		/// </summary>
		public void PropsParam_6Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_6 source, PropsParam_6 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_6 == null) {
			    target.parentPropsParam_6 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_6);
			target.rate = source.rate;
			target.round = source.round;
			target.buffId = source.buffId;
		}
	    /// <summary>
	    /// Follows the scalar pattern for PropsParam_7, with rate, round and buffId. A missing
	    /// parent sub-message leaves the base fields unchanged.
	    /// </summary>
	    public void PropsParam_7Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_7 target, PropsParam_7 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(source.parentPropsParam_7 != null) {
			    PropsParamConverter_fillFrom(target, source.parentPropsParam_7);
			}
			target.rate = source.rate;
			target.round = source.round;
			target.buffId = source.buffId;
		}
		/// <summary>
		/// Writes the base part, creating parentPropsParam_7 if needed, then rate, round and buffId
		/// into a PropsParam_7 message.
		/// </summary>
		public void PropsParam_7Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_7 source, PropsParam_7 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
	
			if(target.parentPropsParam_7 == null) {
			    target.parentPropsParam_7 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, target.parentPropsParam_7);
			target.rate = source.rate;
			target.round = source.round;
			target.buffId = source.buffId;
		}
	}
}
