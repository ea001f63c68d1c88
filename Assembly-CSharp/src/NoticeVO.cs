/**
 * 
 * 一条通知: 编号, 标题, 内容
 * 
 * **/
public class NoticeVO {
	public int id;
	public string subject;
	public string body;
}
