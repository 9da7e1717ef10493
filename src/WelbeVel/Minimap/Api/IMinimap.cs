using System;
using UnityEngine;

namespace WelbeVel.Minimap.Api {
    public interface IMinimap {
        event Action<float> OnResize;

        float MinZoom { get; }
        float MaxZoom { get; }
        float CurrentZoom { get; }
        float NormalZoom { get; }

        void Init();
        void SetCamera(Camera camera);
        void SetZoom(float minZoom, float maxZoom, float currentZoom);
        void ZoomIn(float step);
        void ZoomOut(float step);
    }
}
