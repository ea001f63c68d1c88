/*
 * Fills one pet cell of a lineup view from a PetDto, or shows the empty placeholder when the DTO
 * is null. SetData does all the work. It switches content and placeholder through SetEmpty and
 * sizes the portrait and quality frame by the pet's population. It then places the level, type,
 * lineup and intimacy widgets relative to half the portrait size and finally measures bounds. A
 * click reports the cell's pet id, index and first flag through the callback stored by the last
 * SetData call.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.dto;
using UnityEngine;

public class PetLineupCell : MonoBehaviour
{
	/// <summary>
	/// The pet id argument is null when the cell is empty.
	/// </summary>
	public delegate void OnPetLineupCellClicked(string petId_, int index_, bool isFirst_);

	public GameObject _petLevelObject;

	public GameObject _petLoveObject;

	public GameObject _petSelectEffectObject;

	public UITable _starGroup;

	public UITexture _petHeader;

	public UISprite[] _levelSprite;

	public UISprite _petTypeSprite;

	public UISprite _lineupSprite;

	public UILabel _petLoveLabel;

	public UISprite _petLoveSprite;

	public UISprite _petLoveBgSprite;

	public UISprite _emptySprite;

	public UISprite qualitySprite;

	/// <summary>
	/// Only indices 0 to 2 are read, so the list needs at least three sprites; SetData hides the
	/// first two and puts the cultivation icon on the third.
	/// </summary>
	public List<UISprite> _startList = new List<UISprite>(3);

	public OnPetLineupCellClicked onPetLineupCellClicked;

	private PetDto mPetDto;

	private Transform mTrans;

	/// <summary>
	/// Set only by SetData and passed back unchanged to the click callback.
	/// </summary>
	public int index
	{
		get;
		set;
	}

	public bool isFirst
	{
		get;
		set;
	}

	public PetDto petDto
	{
		get
		{
			return mPetDto;
		}
	}

	/// <summary>
	/// Looks up the transform on first read and returns the cached one after that.
	/// </summary>
	public Transform cachedTransform
	{
		get
		{
			if (mTrans == null)
			{
				mTrans = base.transform;
			}
			return mTrans;
		}
	}

	/// <summary>
	/// Widget bounds relative to this cell. Both SetData paths recompute them at the end, so they
	/// match the final layout.
	/// </summary>
	public Bounds bounds
	{
		get;
		set;
	}

	public void SetData(PetDto dto_, int index_, bool isFirst_, OnPetLineupCellClicked clicked_, bool showLineup_)
	{
		mPetDto = dto_;
		onPetLineupCellClicked = clicked_;
		index = index_;
		isFirst = isFirst_;
		if (mPetDto == null)
		{
			// An empty cell shows only the placeholder. It hides the stars and returns the moved
			// widgets to their local origin. It also shrinks the portrait to scale 1 before the
			// bounds are measured.
			SetEmpty(true);
			_starGroup.gameObject.SetActive(false);
			ResetTransform(_petLevelObject.transform);
			if (!StandAloneModel.getCurrMode())
			{
				ResetTransform(_petLoveObject.transform);
			}
			else
			{
				_petLoveObject.SetActive(false);
			}
			ResetTransform(_petTypeSprite.cachedTransform);
			ResetTransform(_lineupSprite.cachedTransform);
			_petHeader.cachedTransform.localScale = new Vector3(1f, 1f, 1f);
			bounds = NGUIMath.CalculateRelativeWidgetBounds(cachedTransform);
			return;
		}
		SetEmpty(false);
		// Inset, in local units, between the portrait edge and the widgets placed at its corners
		// and edges.
		float margin = 4f;
		PetFaceIcon1Loader.Instance.LoadPopulationToUITexture(_petHeader, dto_.pet);
		// Populations 1 to 3 widen the portrait in steps of about 124 units while the height stays
		// 109. Any other value falls back to the texture's own pixel size.
		switch (dto_.pet.population)
		{
		case 1:
			_petHeader.cachedTransform.localScale = new Vector3(109f, 109f, 1f);
			qualitySprite.transform.localScale = new Vector3(112f, 111f, 1f);
			break;
		case 2:
			_petHeader.cachedTransform.localScale = new Vector3(234f, 109f, 1f);
			qualitySprite.transform.localScale = new Vector3(235f, 111f, 1f);
			break;
		case 3:
			_petHeader.cachedTransform.localScale = new Vector3(357f, 109f, 1f);
			qualitySprite.transform.localScale = new Vector3(356f, 111f, 1f);
			break;
		default:
			_petHeader.MakePixelPerfect();
			break;
		}
		// For example, population 1 gives a scale of 109, so halfWidth = halfHeight = 109 × 0.5 −
		// 4 = 50.5. The level object then lands at (46.5, −46.5), inside the bottom-right corner.
		float halfWidth = _petHeader.cachedTransform.localScale.x * 0.5f - margin;
		float halfHeight = _petHeader.cachedTransform.localScale.y * 0.5f - margin;
		Transform transform = null;
		// When StandAloneModel.getCurrMode() is true, neither level nor stars are shown. Otherwise
		// variety 0 shows the pet level. Any other variety shows the cultivation id as digit
		// sprites plus a star icon.
		if (StandAloneModel.getCurrMode())
		{
			_starGroup.gameObject.SetActive(false);
			_petLevelObject.SetActive(false);
		}
		else if (mPetDto.pet.variety == 0)
		{
			_starGroup.gameObject.SetActive(false);
			_levelSprite[0].gameObject.SetActive(true);
			_levelSprite[1].gameObject.SetActive(false);
			_levelSprite[0].spriteName = mPetDto.level.ToString();
			transform = _petLevelObject.transform;
			transform.localPosition = new Vector3(halfWidth - 4f, (0f - halfHeight) + 4f, transform.localPosition.z);
		}
		else
		{
			_starGroup.gameObject.SetActive(true);
			_levelSprite[0].gameObject.SetActive(true);
			// The ones digit goes in sprite 0, and the tens digit in sprite 1 only for ids above
			// 9. For id 15 the sprites read "5" and "1".
			_levelSprite[0].spriteName = (mPetDto.cultivation.id % 10).ToString();
			if (mPetDto.cultivation.id > 9)
			{
				_levelSprite[1].gameObject.SetActive(true);
				_levelSprite[1].spriteName = (mPetDto.cultivation.id / 10).ToString();
			}
			else
			{
				_levelSprite[1].gameObject.SetActive(false);
			}
			_startList[0].gameObject.SetActive(false);
			_startList[1].gameObject.SetActive(false);
			_startList[2].gameObject.SetActive(true);
			_startList[2].spriteName = mPetDto.cultivation.icon;
			transform = _petLevelObject.transform;
			transform.localPosition = new Vector3(halfWidth - 4f, (0f - halfHeight) + 4f, transform.localPosition.z);
		}
		_petTypeSprite.spriteName = GetPetType(dto_);
		transform = _petTypeSprite.cachedTransform;
		// Puts the type sprite in the top-left inset corner, offset by half its own scale so that
		// its edge meets the corner.
		transform.localPosition = new Vector3(0f - halfWidth + transform.localScale.x * 0.5f, halfHeight - transform.localScale.y * 0.5f, transform.localPosition.z);
		// A null result leaves the previous lineup sprite name in place.
		string lineupType = GetLineupType(dto_);
		if (lineupType != null)
		{
			_lineupSprite.spriteName = lineupType;
		}
		// The badge shows only when the caller asks for it and the pet is in a lineup.
		// SetEmpty(false) made it opaque, so its alpha is set again here. When shown, it sits
		// outside the portrait's left edge, vertically centred.
		if (showLineup_ && lineupType != null)
		{
			_lineupSprite.alpha = 1f;
			transform = _lineupSprite.cachedTransform;
			transform.localPosition = new Vector3(0f - halfWidth - transform.localScale.x * 0.5f, 0f, transform.localPosition.z);
		}
		else
		{
			_lineupSprite.alpha = 0f;
		}
		_petLoveLabel.text = dto_.intimate.ToString();
		transform = _petLoveObject.transform;
		NGUIMath.CalculateRelativeWidgetBounds(transform);
		// Centres the intimacy widget horizontally on the portrait's inset top edge.
		transform.localPosition = new Vector3(0f, halfHeight, transform.localPosition.z);
		bounds = NGUIMath.CalculateRelativeWidgetBounds(cachedTransform);
		qualitySprite.spriteName = AppUtils.GetPetQualityUIAtlasName(mPetDto);
	}

	/// <summary>
	/// Cross-fades placeholder and content: the placeholder gets alpha 1 when empty and every
	/// listed content widget gets the opposite value. The star group and the level object are not
	/// covered, so SetData hides those itself.
	/// </summary>
	private void SetEmpty(bool empty_)
	{
		float alpha = empty_ ? 1f : 0f;
		_emptySprite.alpha = alpha;
		alpha = 1f - alpha;
		_petHeader.alpha = alpha;
		qualitySprite.alpha = alpha;
		_levelSprite[0].alpha = alpha;
		_levelSprite[1].alpha = alpha;
		_petTypeSprite.alpha = alpha;
		_lineupSprite.alpha = alpha;
		_petLoveLabel.alpha = alpha;
		_petLoveSprite.alpha = alpha;
		_petLoveBgSprite.alpha = alpha;
	}

	/// <summary>
	/// Type 1 and type 0 have their own sprites; any other type gets the generic one.
	/// </summary>
	private string GetPetType(PetDto _petDto)
	{
		if (_petDto.type == 1)
		{
			return "PetMagic";
		}
		if (_petDto.type == 0)
		{
			return "PetPhy";
		}
		return "General";
	}

	/// <summary>
	/// Membership in the first line wins over the bench; null means the pet is in neither.
	/// </summary>
	private string GetLineupType(PetDto petDto_)
	{
		if (PlayerModel.Instance.isPetInBattleLineFirst(petDto_.id))
		{
			return "StartingA";
		}
		if (PlayerModel.Instance.isPetInBattleLineBench(petDto_.id))
		{
			return "BenchA";
		}
		return null;
	}

	/// <summary>
	/// Moves the transform to the local origin in x and y but keeps its z. A null transform is
	/// ignored.
	/// </summary>
	private void ResetTransform(Transform tran_)
	{
		if (tran_ != null)
		{
			tran_.localPosition = new Vector3(0f, 0f, tran_.localPosition.z);
		}
	}

	private void OnClick()
	{
		if (onPetLineupCellClicked != null)
		{
			// An empty cell reports a null pet id, so handlers must accept it.
			onPetLineupCellClicked((mPetDto != null) ? mPetDto.id : null, index, isFirst);
		}
	}
}
