/*
 * Error reply: inherits the request serial and adds error code, serial code and message.
 */
namespace cn.gecko.broadcast {
	/**
	 * 如果请求响应是错误的，那么接口返回的就是该错误响应对象.
	 */
	public class ErrorResponse : GeneralResponse {

		/** 错误码 */
		public int errorCode;
		
		/** 序列号 */
		public int serialCode;
		
		/** 错误消息 */
		public string message;
		
		public ErrorResponse () {}
	}
}
