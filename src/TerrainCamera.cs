/*
 * Sends the main camera's output into a render texture sized from the global terrain settings, and
 * copies that texture to the screen while this object's camera renders.
 */
using Irrelevant.Assets.Scripts.Settings;
using UnityEngine;

public class TerrainCamera : MonoBehaviour
{
	private RenderTexture m_targetTexture;

	private void Start() {
		var settings = TerrainGlobalSettings.Instance;
		
		m_targetTexture = new RenderTexture(settings.RenderTextureWidth, settings.RenderTextureHeight, 24, RenderTextureFormat.ARGB32);
		
		EnableRenderToTexture(true);
	}

	private void OnEnable() {
		// Unity calls OnEnable before Start, so on the first enable the texture does not exist yet
		// and Start does the setup instead.
		if (null != m_targetTexture) EnableRenderToTexture(true);
	}

	private void OnDisable() {
		EnableRenderToTexture(false);
	}

	private void OnDestroy() {
		if (null != m_targetTexture) m_targetTexture.Release();
	}

	private void EnableRenderToTexture(bool _enable) {
		Camera.main.targetTexture = _enable ? m_targetTexture : null;
		
		camera.enabled = _enable;
	}

	private void OnRenderImage(RenderTexture source, RenderTexture dest) {
		// Passing null as the destination makes Graphics.Blit draw to the screen.
		if (null != m_targetTexture) Graphics.Blit(m_targetTexture, null);
	}
}
