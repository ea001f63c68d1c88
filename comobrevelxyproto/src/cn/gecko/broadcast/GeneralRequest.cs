/*
 * Base request: serial number, session id, action name and an untyped parameter list.
 */
namespace cn.gecko.broadcast {
	using System.Collections.Generic;
	/**
	 * 所有请求的基类.
	 */
	public class GeneralRequest {

		public int serial;
		
		/** 会話 */
		public int sid;
		
		/** 接口名称 */
		public string action;
		
		/** 请求参数列表 */
		public List<object> xparams;
		
		public GeneralRequest () {}
	}
}
