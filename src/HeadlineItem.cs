/*
 * Stores a headline's title and text and saves or restores them through view state as a Pair
 * holding title first, then text.
 */
using System.Web;
using System.Web.UI;

namespace SampleControls
{
	public class HeadlineItem : IStateManager
	{
		private string _text;
		private string _title; 

		private bool _isTrackingViewState = false;
		

		public bool IsTrackingViewState
		{
			get 
			{ 
				return _isTrackingViewState; 
			}
		}

		/// <summary>
		/// Null state leaves both fields as they are; otherwise the state must be the Pair from
		/// SaveViewState.
		/// </summary>
		public void LoadViewState(object state)
		{
			if (state != null)
			{
				Pair statePair = (Pair)state; 
				_title = (string)statePair.First; 
				_text = (string)statePair.Second;
			}
		}

		public object SaveViewState()
		{
			// Returns a new Pair on every call, even when tracking is off or both values are null.
			return new Pair(_title, _text);
		}

		public void TrackViewState()
		{
			_isTrackingViewState = true;
		}

		public HeadlineItem()
		{
		}

		public HeadlineItem(string title, string text) 
		{ 
			_text = text; 
			_title = title;
		}

		public string Text
		{
			get 
			{ 
				return _text;
			}
			set 
			{ 
				_text = value;
			}
		}

		public string Title
		{
			get 
			{ 
				return _title;
			}
			set
			{
				_title = value;
			}
		}

		public override string ToString()
		{
			return "Headline [" + Title + "]";
		}
	}
}
