/*
 * Connects a Minimap component on the same object to the rest of the game through the shared
 * EventSystem. At startup it hands the minimap the camera and zoom limits, then initialises it.
 * While enabled, the zoom buttons step the minimap's zoom. Each minimap resize is broadcast as a
 * CameraZoomEvent, and a CameraZoomRequestEvent is answered with the current zoom.
 */
using UnityEngine;
using UnityEngine.UI;

using WelbeVel.Events;

namespace WelbeVel.Minimap.Impl {
    public class MinimapMediator : MonoBehaviour {
        const string playerPrefsSaveKey = "CurrentZoomSave";

        WelbeVel.Minimap.Api.IMinimap minimap;

        bool isEnabled;

        public bool DEBUG;
        public float MinZoom = 30;
        public float MaxZoom = 500;
        public float CurrentZoom = 1;
        public float NormalZoom = 250;
        /// <summary>
        /// Amount passed to the minimap on each zoom button click.
        /// </summary>
        public float ZoomSteps = 50;

        public Button ZoomInButton;
        public Button ZoomOutButton;

        public Camera Camera;
    
        /// <summary>
        /// Awake runs before Start, so the camera and zoom range are already set when Init is
        /// called in Start.
        /// </summary>
        void Awake () {
            minimap = GetComponent<Minimap>();
            SetMinimap();
        }
    
        void Start () {
            minimap.Init();
        }

        void OnEnable() {
            EventSystem.Instance.AddListener<CameraZoomRequestEvent>(OnCameraZoomRequest);
            minimap.OnResize += onCameraResize;

            if (ZoomInButton != null)
                ZoomInButton.onClick.AddListener(ZoomIn);
            if (ZoomOutButton != null)
                ZoomOutButton.onClick.AddListener(ZoomOut);
        }

        /// <summary>
        /// Removes exactly the handlers OnEnable added, so a disabled mediator neither reacts to
        /// nor raises zoom events.
        /// </summary>
        void OnDisable() {
            EventSystem.Instance.RemoveListener<CameraZoomRequestEvent>(OnCameraZoomRequest);
            minimap.OnResize -= onCameraResize;

            if (ZoomInButton != null)
                ZoomInButton.onClick.RemoveListener(ZoomIn);
            if (ZoomOutButton != null)
                ZoomOutButton.onClick.RemoveListener(ZoomOut);
        }
    
        void onCameraResize(float zoom) {
            EventSystem.Instance.Raise(new CameraZoomEvent(zoom));
            DebugValues();
        }
    
        void ZoomOut() {
            minimap.ZoomOut(ZoomSteps);
        }

        void ZoomIn() {
            minimap.ZoomIn(ZoomSteps);
        }

        void SetMinimap() {
            minimap.SetCamera(Camera);
            minimap.SetZoom(MinZoom,MaxZoom,CurrentZoom);
        }
    
        /// <summary>
        /// When DEBUG is on, copies the minimap's live zoom values back into the public fields
        /// after each resize.
        /// </summary>
        void DebugValues() {
            if (!DEBUG) return;
            MinZoom = minimap.MinZoom;
            MaxZoom = minimap.MaxZoom;
            CurrentZoom = minimap.CurrentZoom;
            NormalZoom = minimap.NormalZoom;
        }

        /// <summary>
        /// Replies with the current zoom, so listeners need not wait for a resize to learn it.
        /// </summary>
        void OnCameraZoomRequest(CameraZoomRequestEvent evt) {
            float zoom = minimap.CurrentZoom;
            EventSystem.Instance.Raise(new CameraZoomEvent(zoom));
        }
    }
}
