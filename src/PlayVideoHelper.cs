/*
 * Plays the movie texture on the "Background" object's renderer along with its audio, then loads
 * the "Menu" scene when the movie stops. A click or Jump can end it early, but only when the
 * stored SkipOpeningMovie value is nonzero and IsAllowAlwayHidden is false.
 */
using UnityEngine;

namespace Utility
{
	public class PlayVideoHelper : MonoBehaviour
	{
		
		
		public string VideoName;
		public float DelayTime;
		public bool IsAllowAlwayHidden;
		private int m_VideoState;
		GameObject m_BackPanel;
		MovieTexture m_Movie;
		
		
		private void Start ()
		{
			m_BackPanel = GameObject.Find ("Background");
			
			Renderer renderer = m_BackPanel.GetComponent<Renderer>();
			m_Movie = (MovieTexture)renderer.material.mainTexture;
			AudioSource audioSource = m_BackPanel.GetComponent<AudioSource> ();
			audioSource.clip = m_Movie.audioClip;
			
			m_Movie.Play ();
			audioSource.Play ();
			
			// A nonzero state marks that playback has started.
			m_VideoState++;
		}
		
		private void Update ()
		{
			if (Input.GetMouseButtonDown (0) || Input.GetButtonDown ("Jump")) {
				if (m_Movie.isPlaying && UserData.UserDataHelper.Instatce.GetIntUserDataByKey ("SkipOpeningMovie") != 0) {
					if (!IsAllowAlwayHidden) {
						m_Movie.Stop ();
						OnEnd ();
					}
				}
			} else if (m_VideoState != 0 && !m_Movie.isPlaying) {
				// Reached only on frames without a click or Jump press.
				OnEnd ();
			}
		}
		
		
		private void PlayVideo (string videoPath)
		{
		}
		
		public void OnEnd ()
		{
			Application.LoadLevel ("Menu");
		}
	}
	
}
