/*
 * Draws a five-spoke attribute chart as a mesh of five triangles fanning out from the origin.
 * UpdateView turns each integer attribute into a spoke length, then DrawPentagon rewrites the
 * vertices, colors, UVs and triangles of the filter's mesh. The attribute properties must be set
 * before calling UpdateView. Awake must already have cached the MeshFilter.
 */
using UnityEngine;

[RequireComponent (typeof (MeshFilter))]
public class PolygonState : MonoBehaviour
{
	private const float					  _MaxQualification = 150f;
	/// <summary>
	/// A rounded square root of 12 reaches this length, so an attribute of 144 draws a spoke of 60
	/// units.
	/// </summary>
	private const float					  _MaxQualificationLenght = 60f;
	
	private MeshFilter 					mMeshFilter;

	private float		 				_IntelligenceQualification;
	private float		 				_AgilityQualification;
	private float		 				_PowerQualification;
	private float		 				_EnduranceQualification;
	private float		 				_SpiritQualification;


	private Color COLOR_Center = new Color( 1,1,1 );
	private Color COLOR_Int = new Color( 144f / 255, 19f/255 ,183f/255 );
	private Color COLOR_Agi = new Color( 68f/255, 179f/255, 218f/255 );
	private Color COLOR_Pow = new Color( 163f/255, 26f/255, 56f/255 );
	private Color COLOR_End = new Color( 230f/255, 84f/255, 60f/255 ); 
	private Color COLOR_Spi = new Color( 1f/5, 40f/255, 156f/255 );

	public int Intelligence		{get;set;}
	public int Agility			{get;set;}
	public int Power			{get;set;}
	public int Endurance		{get;set;}
	public int Spirit			{get;set;}

	private void Awake()
	{
		mMeshFilter = GetComponent<MeshFilter>();
	}

	public void UpdateView()
	{
		// Example: Intelligence 100 gives a square root of 10, plus 0.5 is 10.5, and the cast
		// truncates this to 10, so the length is 10*60/12 = 50. The +0.5 then truncation rounds to
		// the nearest whole root before scaling, so lengths come in steps of 5 units.
		_IntelligenceQualification = (int)(Mathf.Pow(Intelligence,0.5f)+0.5f) * _MaxQualificationLenght / 12;
		_AgilityQualification = (int)(Mathf.Pow(Agility,0.5f)+0.5f) * _MaxQualificationLenght / 12;
		_PowerQualification = (int)(Mathf.Pow(Power,0.5f)+0.5f ) * _MaxQualificationLenght / 12;
		_EnduranceQualification = (int)(Mathf.Pow(Endurance,0.5f)+0.5f) * _MaxQualificationLenght / 12;
		_SpiritQualification = (int)(Mathf.Pow(Spirit,0.5f)+0.5f) * _MaxQualificationLenght / 12;

		DrawPentagon();
	}
	
	/// <summary>
	/// Edits the assigned shared mesh in place. If none is assigned, reading mesh creates a new one
	/// and assigns it to the filter.
	/// </summary>
	void DrawPentagon()
	{
		Mesh mesh = mMeshFilter.sharedMesh;
		if( mesh == null )
		{
			mesh = mMeshFilter.mesh;
		}
		
		// Spokes sit at 18, 90, 162, 234 and 306 degrees, 72 degrees apart, going counterclockwise
		// through intelligence, agility, power, endurance and spirit. Each triangle repeats its
		// outer vertices instead of sharing them, so every corner gets its own color.
		mesh.vertices = new Vector3[]{	Vector3.zero, new Vector3( Mathf.Cos( Mathf.PI * 0.100f ) * _IntelligenceQualification , Mathf.Sin( Mathf.PI * 0.100f ) * _IntelligenceQualification , 0 ) , new Vector3( Mathf.Cos( Mathf.PI * 0.500f ) * _AgilityQualification , Mathf.Sin( Mathf.PI * 0.500f ) * _AgilityQualification , 0 ) ,
										Vector3.zero, new Vector3( Mathf.Cos( Mathf.PI * 0.500f ) * _AgilityQualification , Mathf.Sin( Mathf.PI * 0.500f ) * _AgilityQualification , 0 ) , new Vector3( Mathf.Cos( Mathf.PI * 0.900f ) * _PowerQualification , Mathf.Sin( Mathf.PI * 0.900f ) * _PowerQualification , 0 ) ,
										Vector3.zero, new Vector3( Mathf.Cos( Mathf.PI * 0.900f ) * _PowerQualification , Mathf.Sin( Mathf.PI * 0.900f ) * _PowerQualification , 0 ) , new Vector3( Mathf.Cos( Mathf.PI * 1.3000f ) * _EnduranceQualification , Mathf.Sin( Mathf.PI * 1.3000f ) * _EnduranceQualification , 0 ) ,
										Vector3.zero, new Vector3( Mathf.Cos( Mathf.PI * 1.3000f ) * _EnduranceQualification , Mathf.Sin( Mathf.PI * 1.3000f ) * _EnduranceQualification , 0 ) , new Vector3( Mathf.Cos( Mathf.PI * 1.7000f ) * _SpiritQualification , Mathf.Sin( Mathf.PI * 1.7000f ) * _SpiritQualification , 0 ) ,
										Vector3.zero, new Vector3( Mathf.Cos( Mathf.PI * 1.7000f ) * _SpiritQualification , Mathf.Sin( Mathf.PI * 1.7000f ) * _SpiritQualification , 0 ) , new Vector3( Mathf.Cos( Mathf.PI * 0.100f ) * _IntelligenceQualification , Mathf.Sin( Mathf.PI * 0.100f ) * _IntelligenceQualification , 0) 
										};
		
		// Colors line up index by index with the vertices above: white at the center, and each
		// outer corner takes its attribute's color.
		mesh.colors = new Color[]{	COLOR_Center,COLOR_Int,COLOR_Agi,
									COLOR_Center,COLOR_Agi,COLOR_Pow,
									COLOR_Center,COLOR_Pow,COLOR_End,
									COLOR_Center,COLOR_End,COLOR_Spi,
									COLOR_Center,COLOR_Spi,COLOR_Int,
			};
		
		mesh.uv = new Vector2[]{	new Vector2(0.5f,0.5f),new Vector2(0,0),new Vector2(0,1),
									new Vector2(0.5f,0.5f),new Vector2(0,0),new Vector2(0,1),
									new Vector2(0.5f,0.5f),new Vector2(0,0),new Vector2(0,1),
									new Vector2(0.5f,0.5f),new Vector2(0,0),new Vector2(0,1),
									new Vector2(0.5f,0.5f),new Vector2(0,0),new Vector2(0,1),
		};
		
		// Each triangle uses three consecutive vertices, matching the layout of five groups of
		// three.
		mesh.triangles = new int[]{	0+0,0+1,0+2,
									3+0,3+1,3+2,
									6+0,6+1,6+2,
									9+0,9+1,9+2,
									12+0,12+1,12+2,
									};
		
		// This runs last because normals depend on the triangles just assigned.
		mesh.RecalculateNormals();
	}
}
