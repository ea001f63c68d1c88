/*
 * A tier button that remembers its index and passes it to its PayWelfareMoudle when clicked.
 */
using UnityEngine;

public class PayAmountBtnContro : MonoBehaviour {
	
	public UILabel minAmount ;
	public UISprite paySp;
	public UISprite bgSP;
	
	private PayWelfareMoudle paywelf;
	private int id;
	
	public void Paywelf(PayWelfareMoudle _paywelf , int _id)
	{
		paywelf = _paywelf;
		id = _id;
	}
	
	void OnClick()
	{
		paywelf.OnTypeClick(id);		
	}
}
