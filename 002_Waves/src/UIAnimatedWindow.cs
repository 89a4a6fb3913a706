/*
 * Base for scene-loaded singleton windows whose content slides in and out through a
 * UITransitionBase. The static LoadScene overloads store the transition in a shared static field,
 * and OnLoaded picks it up, so a transition must be passed through them before loading. Show and
 * Hide set the status, run the _On hooks and public callbacks, then let the transition drive
 * SetContentPosition until its end callback sets Shown or Hidden. The window registers with
 * UIWindowController in Awake and unregisters on destroy.
 */
using UnityEngine;

public partial class UIAnimatedWindow<T> : MonoSingletonFromScene<T>, IUIWindow where T : IMonoSingleton
{
	public System.Action<string> OnLoadedEvent;
	public GameObject content;
	public tk2dSprite background;
	public System.Action OnShow;
	public System.Action OnHide;
	public System.Action OnShown;
	public System.Action OnHidden;

	protected UITransitionBase transition;
	protected UIWindowController windowController = Singleton<UIWindowController>.GetInstance();

	/// <summary>
	/// A static field of a generic class is shared by all windows with the same T, so the
	/// transition set by the last LoadScene call is what OnLoaded takes.
	/// </summary>
	private static UITransitionBase _tmpTransition;
	private UIAnimatedWindowStatus _status = UIAnimatedWindowStatus.Hidden;
	private bool _scaledByDPI;

	public string sceneName { get; set; }

	public UIAnimatedWindowStatus status
	{
		get
		{
			return _status;
		}
	}

	protected UI.UIAnimatedResourcesController animatedResources
	{
		get
		{
			return MonoSingleton<UI.UIAnimatedResourcesController>.GetInstance();
		}
	}

	protected DYLLocalization localization
	{
		get
		{
			return MonoSingletonPersistent<DYLLocalization>.GetInstance();
		}
	}

	public static void LoadScene (string _sceneName, UITransitionBase _transition)
	{
		_tmpTransition = _transition;
		LoadScene(_sceneName, true);
	}

	public static void LoadSceneWithoutReferenceCheck (string _sceneName, UITransitionBase _transition)
	{
		_tmpTransition = _transition;
		LoadSceneWithoutReferenceCheck(_sceneName, true);
	}

	public override void OnLoaded (string _sceneID)
	{
		base.OnLoaded(_sceneID);

		transition = _tmpTransition;
		// Requires a transition stored by LoadScene; the content starts at the transition's min
		// position.
		SetContentPosition(transition.min);

		sceneName = _sceneID;

		if (OnLoadedEvent != null)
		{
			OnLoadedEvent(_sceneID);
		}

		// Frees assets no longer referenced once the new scene is in place.
		Resources.UnloadUnusedAssets();
	}

	protected virtual void Awake ()
	{
		windowController.RegisterWindow(this);
		// The window starts hidden, with content and background off, until Show runs.
		SetActiveImmediately(false);
		SetBackgroundActiveImmediately(false);
		
		if (background != null)
		{
			tk2dUIItem itemController = background.GetComponent<tk2dUIItem>();

			if (itemController != null)
			{
				itemController.OnClick += OnBackgroundClicked;
			}
		}
	}

	protected virtual void Update ()
	{

	}

	protected virtual void OnBackgroundClicked ()
	{
		// Clicks are ignored during a transition; only a fully shown window hides.
		if (_status == UIAnimatedWindowStatus.Shown)
		{
			Hide();
		}
	}

	public void SetActiveImmediately (bool _active)
	{
		if (content == null) return;

		content.SetActive(_active);
	}

	public void ScaleByDPI ()
	{
		if (content == null || _scaledByDPI) return;

		DPI.ScaleTransform(content.transform);
		_scaledByDPI = true;
	}

	public virtual void Show ()
	{
		// Without content or a transition, Show does nothing and the status stays unchanged.
		if (content == null || transition == null) return;
		
		_status = UIAnimatedWindowStatus.Showing;

		_OnShow();

		if (OnShow != null)
		{
			OnShow();
		}

		// Content is activated before the transition starts so its motion is visible.
		SetActiveImmediately(true);
		ExecuteShowTransition();
	}

	protected virtual void ExecuteShowTransition ()
	{
		transition.Show(SetContentPosition, OnShowTransitionEnd);
	}

	protected void OnShowTransitionEnd ()
	{
		_status = UIAnimatedWindowStatus.Shown;

		_OnShown();

		if (OnShown != null)
		{
			OnShown();
		}
	}

	public virtual void Hide ()
	{
		if (content == null || transition == null) return;

		_status = UIAnimatedWindowStatus.Hiding;
		
		_OnHide();

		if (OnHide != null)
		{
			OnHide();
		}
		
		ExecuteHideTransition();
	}

	protected virtual void ExecuteHideTransition ()
	{
		transition.Hide(SetContentPosition, OnHideTransitionEnd);
	}

	protected void OnHideTransitionEnd ()
	{
		// Content is deactivated only after the hide transition has finished moving it.
		SetActiveImmediately(false);

		_status = UIAnimatedWindowStatus.Hidden;

		_OnHidden();

		if (OnHidden != null)
		{
			OnHidden();
		}
	}

	/// <summary>
	/// By default the background appears at the start of Show and disappears at the start of Hide.
	/// </summary>
	protected virtual void _OnShow ()
	{
		ShowBackground();
	}
	
	protected virtual void _OnShown ()
	{
	}
	
	protected virtual void _OnHide ()
	{
		HideBackground();
	}
	
	protected virtual void _OnHidden ()
	{
	}

	public void SetBackgroundActiveImmediately (bool _active)
	{
		if (background == null) return;
		
		background.SetActive(_active);
	}

	protected void SetContentPosition (Vector2 _localPosition)
	{
		if (content == null) return;
		
		// Only x and y change; the content's z is kept.
		Vector3 v = content.transform.localPosition;

		v.x = _localPosition.x;
		v.y = _localPosition.y;

		content.transform.localPosition = v;
	}

	protected void SetContentScale (Vector3 scale)
	{
		if (content == null) return;

		content.transform.localScale = scale;
	}

	protected override void OnDestroy ()
	{
		windowController.UnregisterWindow(this);
		base.OnDestroy();
	}
}
