/*
 * Success reply that adds no fields to the inherited request serial.
 */
namespace cn.gecko.broadcast {
	/**
	 * 响应调用成功.
	 */
	public class SuccessResponse : GeneralResponse {

		public SuccessResponse () {}
	}
}
