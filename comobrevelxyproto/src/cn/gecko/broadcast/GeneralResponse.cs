/*
 * Base response holding the serial number of the request it answers.
 */
namespace cn.gecko.broadcast {
	/**
	 * 	通用响应类
	 */
	public class GeneralResponse {

		/** 请求序列号 */
		public int serial;

		public GeneralResponse () {}
	}
}
