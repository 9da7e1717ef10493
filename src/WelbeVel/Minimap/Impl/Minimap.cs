using System;
using UnityEngine;

namespace WelbeVel.Minimap.Impl {
    // The zoom is the camera's orthographicSize; NormalZoom is the zoom the map starts at.
    public class Minimap : MonoBehaviour, WelbeVel.Minimap.Api.IMinimap {
        Camera minimapCamera;

        public event Action<float> OnResize;

        public float MinZoom { get; private set; }
        public float MaxZoom { get; private set; }
        public float CurrentZoom { get; private set; }
        public float NormalZoom { get; private set; }

        public void Init() {
            ApplyZoom(NormalZoom);
        }

        public void SetCamera(Camera camera) {
            minimapCamera = camera;
        }

        public void SetZoom(float minZoom, float maxZoom, float currentZoom) {
            MinZoom = minZoom;
            MaxZoom = maxZoom;
            NormalZoom = Math.Clamp(currentZoom, minZoom, maxZoom);
        }

        public void ZoomIn(float step) {
            ApplyZoom(CurrentZoom - step);
        }

        public void ZoomOut(float step) {
            ApplyZoom(CurrentZoom + step);
        }

        void ApplyZoom(float zoom) {
            CurrentZoom = Math.Clamp(zoom, MinZoom, MaxZoom);
            minimapCamera.orthographicSize = CurrentZoom;
            OnResize?.Invoke(CurrentZoom);
        }
    }
}
