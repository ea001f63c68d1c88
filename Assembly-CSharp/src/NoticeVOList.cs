/*
 * Plain holder for the NoticeVO items that JsonNoticeVOListParser fills and reads.
 */
using System.Collections.Generic;


/**
 * 
 * 发送通知列表
 * 
 * **/
public class NoticeVOList {
	public List<NoticeVO> list;
}
