/*
 * Carries one broadcast message: its HTML text and channel type code.
 */
namespace cn.gecko.broadcast {
	/**
	 * 广播消息实体类.
	 */
	public class ChannelMessage {

		/** HTML文本 */
		public string message;
		
		/** 频道类型 1,系统,2,用户,3,GM */
		public int channelType;
		
		public ChannelMessage () {}
	}
}
