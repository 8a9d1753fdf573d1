/*
 * Holds the names of the three data columns that supply a series' X, Y and Z values, on top of the
 * base series data appearance settings. Each name is a plain stored string with no validation, and
 * all three properties share one design-time editor named by type.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Data.Series
{
    /// <summary>
    /// Specific data mapping properties that defines how to use the underlying data model
    /// and map it to the XYChart Data Series.
    /// </summary>
    public class XYZSeriesDataAppearance : SeriesDataAppearance 
    {
        /// <summary>
        /// Assembly-qualified type name of that editor; as a string, it is resolved by name when a
        /// designer reads the attribute, not at compile time.
        /// </summary>
        private const string SeriesNumericDataColumnEditorTypeName =
            "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v22.1.Design, Version=22.1.20221.33, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        /// <summary>
        /// Each column name starts as null and keeps whatever value is assigned, including null or
        /// empty.
        /// </summary>
        private
            string _ValueXColumn,
            _ValueYColumn,
            _ValueZColumn;

        #region Constructor(s)

        /// <summary>
        /// Chains to the other constructor with a null component.
        /// </summary>
        public XYZSeriesDataAppearance() : this( null ) { }

        /// <summary>
        /// Hands the component to the base class and adds no setup of its own.
        /// </summary>
        public XYZSeriesDataAppearance( IChartComponent chartComponent )
            : base( chartComponent )
        {
        }

        #endregion Constructor(s)

        #region Public Properties

        /// <summary>
        /// X, Y and Z use the same editor, so the designer edits all three column names the same
        /// way.
        /// </summary>
        [Editor( SeriesNumericDataColumnEditorTypeName, typeof( UITypeEditor ))]
        public string ValueXColumn {
            get { return _ValueXColumn; }
            set { _ValueXColumn = value; }
        }

        [Editor( SeriesNumericDataColumnEditorTypeName, typeof( UITypeEditor ) )]
        public string ValueYColumn {
            get { return _ValueYColumn; }
            set { _ValueYColumn = value; }
        }

        [Editor( SeriesNumericDataColumnEditorTypeName, typeof( UITypeEditor ) )]
        public string ValueZColumn {
            get { return _ValueZColumn; }
            set { _ValueZColumn = value; }
        }

        #endregion Public Properties 
    }
}
