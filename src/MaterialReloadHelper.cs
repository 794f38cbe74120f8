/*
 * Swaps the material of the UI Image or SpriteRenderer on the same object when it wakes, in the
 * editor as well as in play. If no origin material is set, the current one is stored first. The
 * config then picks the origin, or a shared diffuse or default material from a lazily created
 * manager that loads both from Resources.
 */
using UnityEngine;

namespace Utility
{
	[ExecuteInEditMode]
	public class MaterialReloadHelper : MonoBehaviour {

		public enum MaterialTypeConfig 
		{
			Diffuse,
			Default,
			Origin,
		}

		public Material OriginMaterial;

		public MaterialTypeConfig MaterialType = MaterialTypeConfig.Default;

		void Awake () 
		{

			if(OriginMaterial == null)
			{
				// A RectTransform means the UI Image path; anything else expects a SpriteRenderer.
				if(transform is RectTransform)
				{
					OriginMaterial = GetComponent<UnityEngine.UI.Image>().material;
				}
				else
				{
					OriginMaterial = GetComponent<SpriteRenderer>().sharedMaterial;
				}

			}

			// Origin picks the stored material, Diffuse the manager's diffuse, and any other value
			// the default.
			Material material = MaterialType == MaterialTypeConfig.Origin ? OriginMaterial : MaterialType == MaterialTypeConfig.Diffuse ? MaterialReloadManager.Instance.DiffuseMaterial : MaterialReloadManager.Instance.DefaultMaterial;
			// A null pick, such as a missing resource, leaves the current material unchanged.
			if (material != null)
			{
				if(transform is RectTransform)
				{
					GetComponent<UnityEngine.UI.Image>().material = material;
				}
				else
				{
					GetComponent<SpriteRenderer>().sharedMaterial = material;
				}
			}
		}
	}
	
	public class MaterialReloadManager
	{
		private static MaterialReloadManager m_Instance;
		public static MaterialReloadManager Instance
		{
			get
			{
				// The first access creates and loads the instance, and later calls reuse it.
				if(m_Instance == null)
				{
                    m_Instance = new MaterialReloadManager();
					m_Instance.LoadMaterial();
				}
				return m_Instance;
			}
		}

		private Material m_DefaultMaterial;
		public Material DefaultMaterial
		{
			get{return m_DefaultMaterial;}
		}

		private Material m_DiffuseMaterial;
		public Material DiffuseMaterial
		{
			get{return m_DiffuseMaterial;}
		}

		private void LoadMaterial()
		{
			// The cast yields null if the asset is missing or is not a Material.
			m_DefaultMaterial = Resources.Load("Materials/SpriteDefault") as Material;
			m_DiffuseMaterial = Resources.Load("Materials/SpriteDiffuse") as Material;
		}
	}

}
