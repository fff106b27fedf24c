/*
 * Wraps one renderer of a unit and swaps its material or shader to show states such as selected,
 * missing, detached, diagnosed or destroyed. The constructor saves the renderer's material, shader
 * and colour, which SetBase puts back after any swap. SetReflection separately switches materials
 * whose name contains "Chrom" between reflective and plain shaders.
 */
using UnityEngine;

public class UnitObject
	{		
		public GameObject mObject;
		public Renderer mRenderer;
		public Material mMaterial;
		public bool mGlass = false;
		private Color mBaseColor = Color.clear;
		private Shader mShaderBase;
		private Shader mShaderDiffuse = Shader.Find("Legacy Shaders/Diffuse");

		public UnitObject(Renderer renderer)
		{
			mObject = renderer.gameObject;
			mRenderer = renderer;
			// Reading renderer.material gives this renderer its own material instance, which the
			// later shader and colour changes act on.
			mMaterial = renderer.material;
			mGlass = renderer.material.shader.name.Contains("Transparent");
			mBaseColor = mMaterial.color;
			mShaderBase = mMaterial.shader;
		}
		
		public void SetReflection(bool state, Unit unit)
		{
			// Returns early when an order unit has a non-Green status and the parent name contains
			// "K"; otherwise only parents whose name contains "K" or "R" go on.
			if(unit.mOrderUnit != null)
			if(unit.mOrderUnit.mStatusType != UnitStatus.Green)
			if(unit.transform.parent.name.Contains("K"))
				return;
			if(!unit.transform.parent.name.Contains("K") && !unit.transform.parent.name.Contains("R"))
				return;
			if(mMaterial.name.Contains("Chrom") && !mGlass)
			{
				// Example: with state true, Player.mQuality 1 gives Reflective/Diffuse and quality
				// 2 gives Reflective/Specular; state false always falls back to plain Diffuse.
				mMaterial.shader = state ? (Player.mQuality == 2 ? Shader.Find("Legacy Shaders/Reflective/Specular") : Shader.Find("Legacy Shaders/Reflective/Diffuse")) : Shader.Find("Legacy Shaders/Diffuse");
				mMaterial.SetTexture("_Cube", Content.mReflection);
				if(mObject.name.Contains("Kolo")) 
				{
					mMaterial.SetColor("_ReflectColor", new Color32(50,50,50,255));
					mMaterial.SetColor("_Color", new Color32(180,180,180,255));
					mMaterial.SetColor("_SpecColor", Color.white);
					mMaterial.SetFloat("_Shininess",	1);
				}
				else if(mObject.name.Contains("Swiatla"))
				{
					// Higher quality darkens the "Swiatla" base colour: quality 0 is white, 1 is
					// grey 100, and any other value is grey 50.
					if(Player.mQuality == 0)
						mMaterial.SetColor("_Color", Color.white);
					else if(Player.mQuality == 1)
						mMaterial.SetColor("_Color", new Color32(100,100,100,255));
					else
						mMaterial.SetColor("_Color", new Color32(50,50,50,255));
					mMaterial.SetColor("_SpecColor", Color.white);
					mMaterial.SetFloat("_Shininess", 0.1f);
				}
				else
					mMaterial.SetColor("_ReflectColor", new Color32(190,190,190,255));
			}
		}
		
		/// <summary>
		/// The saved material goes back first, then its shader and colour, undoing any highlight
		/// material.
		/// </summary>
		public void SetBase()
		{
			mRenderer.material = mMaterial;
			mRenderer.material.shader = mShaderBase;
			mRenderer.material.color = mBaseColor;
		}
		
		public void SetDetachAttach()
		{
			mRenderer.material = mGlass ? Content.mMaterialDetachAttachGlass : Content.mMaterialDetachAttach;
		}
		
		public void SetNeedDetach()
		{
			mRenderer.material = mGlass ? Content.mMaterialNeedDetachGlass : Content.mMaterialNeedDetach;
		}
		
		public void SetSelected()
		{
			mRenderer.material = mGlass ? Content.mMaterialSelectedGlass : Content.mMaterialSelected;
		}

		public void SetMissing()
		{
			mRenderer.material = Content.mMaterialMissing;
		}

		public void SetDetached()
		{
			mRenderer.material = Content.mMaterialDetached;
		}
		
		public void SetDiagnosed(Color color)
		{
			mRenderer.material = Content.mMaterialDiagnosed;
			// Setting the colour through renderer.material after the assignment colours this
			// renderer's instance rather than the shared diagnosed material.
			mRenderer.material.color = color;
		}

		public void SetDestroyed()
		{
			// Changes the shader and colour of whatever material is current; SetBase restores the
			// saved shader and colour.
			mRenderer.material.shader = mShaderDiffuse;
			mRenderer.material.color = new Color32(60,40,30,255);
		}

		public void SetCustomColor(Color color)
		{
			mRenderer.material.color = color;
		}
	}
