/*
 * Records pointer positions: StartDraw clears the list and turns recording on, each Update while
 * recording appends Input.mousePosition, and FinishDraw stops it, leaving the points in place
 * until the next StartDraw.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DrawIn
{
    public class LineController : MonoBehaviour
    {
        public List<Vector2> points = new List<Vector2>();

        private bool _isDrawing;

        public void StartDraw()
        {
            points.Clear();
            _isDrawing = true;
        }

        private void Update()
        {
            if (_isDrawing)
            {
                points.Add(Input.mousePosition);
            }
        }

        public void FinishDraw()
        {
            _isDrawing = false;
        }
    }
}
