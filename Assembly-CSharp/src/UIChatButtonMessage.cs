/// <summary>
/// <para>聊天中按钮的消息</para>
/// </summary>
public class UIChatButtonMessage : UIButtonMessage {

	public string name {
		get;
		set;
	}

	public string id {
		get;
		set;
	}

	/// <summary>
	/// Untyped payload; readers must cast it back to whatever type was stored.
	/// </summary>
	public object extraObject {
		get;
		set;
	}
	
	// 宠物的Id
	public int petId {
		get;
		set;
	}
}
