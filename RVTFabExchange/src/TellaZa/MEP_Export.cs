/*
 * Adds an AutoCAD MEP command that lets the user pick duct, pipe, cable tray, conduit and
 * multi-view parts and saves them to a binary XML file. The command opens one transaction, asks
 * for a selection and a save path, then builds a MepExportObj for each accepted part. Each
 * MepExportObj reads its name, system, insulation, placement matrix, flex points, connectors and
 * catalog properties in its constructor while the transaction is open. Its WriteXml later writes
 * only these cached values, with each MepMepConnector writing its own element. The transaction is
 * always aborted, so the drawing is left unchanged.
 */
using System;
using System.Collections.Generic;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

using Autodesk.Aec.Building.DatabaseServices;
using Autodesk.Aec.Building.ApplicationServices;
using Hvac = Autodesk.Aec.Building.Hvac.DatabaseServices;
using Piping = Autodesk.Aec.Building.Piping.DatabaseServices;
using Elec = Autodesk.Aec.Building.Elec.DatabaseServices;

using m = bXMLManaged;
using RVTFabExchange;

using System.IO;

namespace TellaZa {
	/// <summary>
	/// Holds per-command state in fields, set at the start of each run and read by the helper
	/// methods.
	/// </summary>
	public class MEP_Export {
		#region "Private Members..."

		private Editor mEditor = null;
		private Database mDatabase = null;
		private TransactionManager mTransMgr = null;

		private String exportSaveFilePath = String.Empty;
		/// <summary>
		/// The single transaction for a command run. The parts are read through mTransMgr while it
		/// is open.
		/// </summary>
		Transaction trans = null;
		int objectsProcessed = 0;

		#endregion

		/// <summary>
		/// Registers the modal ExportMEP command.
		/// </summary>
		[CommandMethod("ExportMEP", "ExportMEP", CommandFlags.Modal)]
		public void CmdExportMEP() {
			try {
				mEditor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
				mDatabase = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				mTransMgr = mDatabase.TransactionManager;
				exportSaveFilePath = String.Empty;
				// Started before any object is opened, because extractItemData and the
				// MepExportObj constructors call mTransMgr.GetObject and need it open.
				trans = mTransMgr.StartTransaction();

				// Returns null when the user cancels or selects nothing, and then nothing is
				// exported.
				ObjectId[] arrOids = GetMemberObjects("\nSelect MEP Items to Export: ");

				if (arrOids != null && arrOids.Length > 0) {
					// An empty path means the save dialog was cancelled, and then no file is
					// written.
					exportSaveFilePath = promptForSaveFile();

					if (exportSaveFilePath != String.Empty) {
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
						// Reset because the field keeps the count from an earlier run on the same
						// instance.
						objectsProcessed = 0;

						extractItemData(arrOids);

						mEditor.WriteMessage("Command executed successfully, " + objectsProcessed + " objects processed and saved to " + exportSaveFilePath);
					}
					else {
						mEditor.WriteMessage("\nExport MEP Cancelled");
					}
				}
				// Nothing is modified during the export, so the transaction is aborted rather than
				// committed.
				trans.Abort();
			}
			catch (System.Exception ex) {
				trans.Abort();
				mEditor.WriteMessage("\nExport MEP failed: " + ex.Message);
			}
			finally {
				// Runs on success and failure, releasing the transaction and restoring the cursor
				// set before the export.
				trans.Dispose();
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Returns the chosen path, or String.Empty unless the dialog ends with OK.
		/// </summary>
		private String promptForSaveFile() {
			var sd = new System.Windows.Forms.SaveFileDialog();
			String resultSavaPath = String.Empty;
			String acDocName = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Name;
			FileInfo f = new FileInfo(acDocName);
			String saveFileExtension = f.Extension;

			sd.InitialDirectory = "C:\\";
			sd.AddExtension = true;
			sd.Filter = "MEP Export File (*.RIF)|*.RIF";
			sd.Title = "MEP Export File Location";
			// Suggests the drawing path without its extension, for example "C:\\work\\plan.dwg"
			// becomes "C:\\work\\plan". Replace removes every occurrence of the extension text,
			// not only the last one.
			sd.FileName = acDocName.Replace(saveFileExtension, "");

			if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				resultSavaPath = sd.FileName;
			}
			return resultSavaPath;
		}

		/// <summary>
		/// Builds the tree doc &gt; objects &gt; object, adding one object element per accepted
		/// part. The file is written in finally, so a run that fails partway still writes the
		/// elements built up to that point.
		/// </summary>
		private void extractItemData(ObjectId[] arrOids) {
			// The writer is sized with the tag count, and the tag names are registered before the
			// root element is added.
			m.bXMLWrapper bXMLWriter = new m.bXMLWrapper(exportSaveFilePath, (int)XmlTags.NO_OF_TAGS);
			IntPtr slx_objects = IntPtr.Zero;
			try {
				bXmlUtils.InitTagArray(bXMLWriter);

				IntPtr slx_root = bXMLWriter.AddRootElement((int)XmlTags.SLX_DOC);
				slx_objects = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_OBJECTS);

				foreach (ObjectId mid in arrOids) {
					// Opened read-only. The final true lets objects marked erased be opened too.
					Member memberObj = (Member)mTransMgr.GetObject(mid, OpenMode.ForRead, true);

					MepExportObj meo = null;

					// Parts that fail the type check are skipped and not counted.
					if (Utils.isMEPExportObject(memberObj)) {
						meo = new MepExportObj(memberObj);

						if (meo != null) {
							IntPtr slx_object = bXMLWriter.AddChildElement(slx_objects, (int)XmlTags.SLX_OBJECT);
							meo.WriteXml(bXMLWriter, slx_object);
							// Called only after the object's whole subtree has been written.
							bXMLWriter.bXMLElement_Compress(slx_object);
							objectsProcessed++;
						}
					}
				}
			}
			catch (System.Exception) {
				// Passed on, so the command reports the failure rather than success.
				throw;
			}
			finally {
				bXMLWriter.bXMLFile_WriteBinary();
			}
		}

		/// <summary>
		/// Returns the ids of the selected objects, or null when the prompt ends with any status
		/// other than OK.
		/// </summary>
		private ObjectId[] GetMemberObjects(string prompt) {
			try {
				PromptSelectionOptions pso = new PromptSelectionOptions();
				pso.MessageForAdding = prompt;

				// A DxfCode.Start filter keeps only entities whose DXF name is in this
				// comma-separated list, so other objects cannot be selected.
				TypedValue tv = new TypedValue((int)DxfCode.Start, "AECB_DUCT,AECB_DUCTFITTING,AECB_DUCTFLEX,AECB_MVPART,AECB_PIPEFITTING,AECB_PIPE,AECB_CABLETRAY,AECB_CABLETRAYFITTING,AECB_CONDUIT,AECB_CONDUITFITTING");
				TypedValue[] filterlist = new TypedValue[1] { tv };
				SelectionFilter filter;

				filter = new SelectionFilter(filterlist);

				PromptSelectionResult psr = mEditor.GetSelection(pso, filter);

				if (psr.Status != PromptStatus.OK) {
					return null;
				}

				SelectionSet sSet = psr.Value;
				ObjectId[] arrOids = sSet.GetObjectIds();
				return arrOids;
			}
			catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// Picks one entity restricted to Member or a subclass (false allows derived types).
		/// Returns null on cancel, otherwise opens the entity for write.
		/// </summary>
		private Member getMemberObject(string prompt) {
			Member memberObj = null;

			try {
				mEditor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
				mDatabase = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				mTransMgr = mDatabase.TransactionManager;

				PromptEntityOptions peo = new PromptEntityOptions(prompt);
				peo.SetRejectMessage("\nObject must be of type Member.");
				peo.AddAllowedClass(typeof(Member), false);

				PromptEntityResult per = mEditor.GetEntity(peo);

				if (per.Status == PromptStatus.Cancel) {
					return null;
				}

				ObjectId objectId = per.ObjectId;

				BlockTable bt = (BlockTable)mTransMgr.GetObject(mDatabase.BlockTableId, OpenMode.ForRead, false);
				BlockTableRecord btr = (BlockTableRecord)mTransMgr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false);

				memberObj = (Member)mTransMgr.GetObject(objectId, OpenMode.ForWrite, false);
			}
			catch (System.Exception ex) {
				throw ex;
			}

			return memberObj;
		}
	}

	/// <summary>
	/// Collects everything the export needs from one Member in its constructor, so WriteXml reads
	/// no drawing data for the object itself.
	/// </summary>
	internal class MepExportObj {
		#region "Properties..." 

		public string itemName { get; set; }
		public string sysName { get; set; }
		public string guid { get; set; }
		public string level { get; set; }

		public double insulationThickness { get; set; }
		public string insulationMaterial { get; set; }
		public double liningThickness { get; set; }

		public List<MepConnector> lstMepConnectors { get; set; }
		public List<KeyValuePair<string, object>> lstMemberProperties { get; set; }

		#endregion

		#region "Private Members..."
		double[] matrix;
		Member memberObj;
		/// <summary>
		/// Number of points packed into flexPoints. It is set by getFlexPoints and is zero for
		/// non-flex parts, and WriteXml writes vertices only when it is above zero.
		/// </summary>
		int flexPointCount { get; set; }
		/// <summary>
		/// Three doubles per point: x, y, z.
		/// </summary>
		double[] flexPoints;

		private Database mDatabase = null;
		private TransactionManager mTransMgr = null;
		#endregion

		#region "Function..."
		#region "Constructor"
		/// <summary>
		/// Order matters. lstMepConnectors must exist before getMepObjConnectors adds to it, and
		/// getFlexPoints sets flexPointCount as a side effect.
		/// </summary>
		public MepExportObj(Member member) {
			mDatabase = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			mTransMgr = mDatabase.TransactionManager;
			memberObj = member;
			lstMepConnectors = new List<MepConnector>();

			itemName = getMepObjItemName();
			sysName = getMepObjSystemName();
			guid = getMepObjID();
			level = getMepObjLevel();
			insulationThickness = getMepObjInsulationThickness();
			liningThickness = getMepObjLiningThickness();
			insulationMaterial = getMepObjInsulationMaterial();
			matrix = getObjectMatrix();
			if (Utils.isFlex(memberObj)) {
				flexPoints = getFlexPoints();
			}
			else
				flexPointCount = 0;
			getMepObjConnectors();
			getMemberProperties();
		}
		#endregion

		#region "Get MEP Objects Properties"
		private string getMepObjItemName() {
			string typePart = memberObj.PartType.ToString();
			string subTypePart = memberObj.PartSubType.ToString();
			// Joins the part type and subtype names with an underscore, for example type A and
			// subtype B give "A_B".
			return typePart + "_" + subTypePart;
		}

		private string getMepObjSystemName() {
			string sysName = string.Empty;
			ObjectId sysId = memberObj.SystemId;
			// A part without a system, or whose system id is not a SystemDefinition, keeps an
			// empty name.
			SystemDefinition sys = sysId.IsNull ? null : mTransMgr.GetObject(sysId, OpenMode.ForRead, true) as SystemDefinition;
			if (sys != null) {
				sysName = sys.Name.ToString();
			}
			return sysName;
		}

		private string getMepObjID() {
			// Uses the ObjectId text rather than a persistent identifier.
			return memberObj.ObjectId.ToString();
		}

		private string getMepObjLevel() {
			return "Not Set";
		}

		private double getMepObjInsulationThickness() {
			double objectInsulationThickness = memberObj.InsulationThickness;
			return objectInsulationThickness;
		}

		private double getMepObjLiningThickness() {
			double ObjLiningThickness = memberObj.LiningThickness;
			return ObjLiningThickness;
		}

		private string getMepObjInsulationMaterial() {
			string matter = "Material";
			return matter;
		}

		private double[] getObjectMatrix() {
			double[] matrixArray = GetMatrixArray(memberObj.GeoEcs);
			return matrixArray;
		}

		/// <summary>
		/// Packs the coordinate system into 16 doubles, four per row. The X, Y and Z axes fill
		/// positions 0-2, 4-6 and 8-10, the origin fills 12-14, 3, 7 and 11 are zero, and 15 is
		/// one. For example, an unrotated system at (1,2,3) gives 1,0,0,0, 0,1,0,0, 0,0,1,0,
		/// 1,2,3,1.
		/// </summary>
		private double[] GetMatrixArray(Matrix3d matrix3d) {
			double[] retArr = new double[16];
			CoordinateSystem3d cs3d = matrix3d.CoordinateSystem3d;
			retArr[0] = cs3d.Xaxis.X;
			retArr[1] = cs3d.Xaxis.Y;
			retArr[2] = cs3d.Xaxis.Z;
			retArr[3] = 0.0;
			retArr[4] = cs3d.Yaxis.X;
			retArr[5] = cs3d.Yaxis.Y;
			retArr[6] = cs3d.Yaxis.Z;
			retArr[7] = 0.0;
			retArr[8] = cs3d.Zaxis.X;
			retArr[9] = cs3d.Zaxis.Y;
			retArr[10] = cs3d.Zaxis.Z;
			retArr[11] = 0.0;
			retArr[12] = cs3d.Origin.X;
			retArr[13] = cs3d.Origin.Y;
			retArr[14] = cs3d.Origin.Z;
			retArr[15] = 1.0;

			return retArr;
		}

		/// <summary>
		/// Reads the flex coordinates of a DuctFlex, or otherwise a PipeFlex, and interleaves them.
		/// For example, two points give six doubles, with point i at positions 3i, 3i+1 and 3i+2.
		/// </summary>
		private double[] getFlexPoints() {
			Hvac.DuctFlex ductFlex = memberObj as Hvac.DuctFlex;
			Piping.PipeFlex pipeFlex = memberObj as Piping.PipeFlex;
			Point3dCollection flexPoints = null;

			if (ductFlex != null)
				flexPoints = ductFlex.Coordinates;
			else
				flexPoints = pipeFlex.Coordinates;

			flexPointCount = flexPoints.Count;

			double[] pointBuffer = new double[flexPointCount * 3];

			for (int i = 0; i < flexPointCount; i++) {
				Point3d flexSplineControl = flexPoints[i];
				pointBuffer[i * 3] = flexSplineControl.X;
				pointBuffer[i * 3 + 1] = flexSplineControl.Y;
				pointBuffer[i * 3 + 2] = flexSplineControl.Z;
			}

			return pointBuffer;
		}

		/// <summary>
		/// Part data is added first, then the hyperlinks, and WriteXml writes them in that order.
		/// </summary>
		private void getMemberProperties() {
			lstMemberProperties = new List<KeyValuePair<string, object>>();

			getPartData();
			getHyperLinks();
		}

		private void getPartData() {
			String fieldName = String.Empty;
			object valueObj = null;

			// Each catalog field becomes a description and value pair, with the value boxed in its
			// catalog type. A type not handled below is stored as its type name string, so it is
			// later written as text.
			DataRecord dRecord = PartManager.GetPartData(memberObj);
			foreach (DataField dField in dRecord.DataFields) {
				fieldName = dField.Description;
				switch (dField.Type) {
					case CatalogDataType.Boolean:
						valueObj = dField.ValueBoolean;
						break;
					case CatalogDataType.Double:
						valueObj = dField.ValueDouble;
						break;
					case CatalogDataType.Integer:
						valueObj = dField.ValueInteger;
						break;
					case CatalogDataType.String:
						valueObj = dField.ValueString;
						break;
					default:
						valueObj = dField.Type.ToString();
						break;
				}

				lstMemberProperties.Add(new KeyValuePair<string, object>(fieldName, valueObj));
			}
		}

		/// <summary>
		/// Keys are numbered from 1, for example "Hyperlink1" and "Hyperlink2", and each value is
		/// the link's display string.
		/// </summary>
		private void getHyperLinks() {
			if (memberObj.Hyperlinks.Count > 0) {
				int hCount = 0;
				foreach (HyperLink hyperLink in memberObj.Hyperlinks) {
					hCount++;
					lstMemberProperties.Add(new KeyValuePair<string, object>("Hyperlink" + hCount.ToString(), hyperLink.DisplayString));
				}
			}
		}
		#endregion

		#region "Write to XML Buffer"

		public void getMepObjConnectors() {
			ConnectionComponentMemberCollection connectionComponentMembers = memberObj.ConnectionComponentMembers;

			for (int i = 0; i < connectionComponentMembers.Count; i++) {
				ConnectionComponentMember connector = connectionComponentMembers[i];

				// Curve connectors and connectors without a profile are skipped, because
				// MepConnector reads a ProfileDefinition from the profile id.
				if (!connector.IsCurveConnector) {
					if (!connector.ProfileId.IsNull) {
						// The connector's node id becomes the index of the layout node whose
						// coordinate system gives the connector's width vector.
						MepConnector mc = new MepConnector(connector, mTransMgr, memberObj, connector.NodeId);
						lstMepConnectors.Add(mc);
					}
				}
			}
		}

		/// <summary>
		/// Writes the GUID attribute and name, services/service, insulation (only when the
		/// thickness is above zero), section/name, matrix, vertices and connectors (when any
		/// exist), then properties. The elements are children of slx_root in that order.
		/// </summary>
		public unsafe void WriteXml(m.bXMLWrapper bXMLWriter, IntPtr slx_root) {

			//guid write
			bXMLWriter.SetTextAttribute(slx_root, (int)XmlTags.SLX_GUID, guid);

			//	name
			IntPtr name = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_NAME);
			bXMLWriter.SetText(name, itemName);

			//	services
			IntPtr services = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_SERVICES);
			IntPtr service = bXMLWriter.AddChildElement(services, (int)XmlTags.SLX_SERVICE);
			bXMLWriter.SetText(service, sysName);

			if (insulationThickness > 0.0) {
				IntPtr insulations = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_INSULATION);

				IntPtr type = bXMLWriter.AddChildElement(insulations, (int)XmlTags.SLX_TYPE);
				bXMLWriter.SetText(type, insulationMaterial);

				IntPtr thickness = bXMLWriter.AddChildElement(insulations, (int)XmlTags.SLX_GAUGE);
				bXMLWriter.SetReal(thickness, insulationThickness);
			}

			IntPtr section = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_SECTION);

			IntPtr sourceLevel = bXMLWriter.AddChildElement(section, (int)XmlTags.SLX_NAME);
			bXMLWriter.SetText(sourceLevel, level);

			if (matrix != null) {
				IntPtr matrixTag = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_MATRIX);
				// fixed pins the array so its address stays valid while the native writer reads
				// the 16 values.
				fixed (double* p_data = &matrix[0]) {
					double* p1 = p_data;
					bXMLWriter.SetRealArray(matrixTag, p1, 16);
				}
			}

			if (flexPointCount > 0) {
				IntPtr flexVertices = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_VERTICES);
				bXMLWriter.SetAttribute(flexVertices, "key", "Flex spline controls");
				// p1 moves three doubles per point. The loop runs flexPointCount times, covering
				// exactly flexPointCount * 3 values.
				fixed (double* p_data = &flexPoints[0]) {
					double* p1 = p_data;
					for (int j = 0; j < flexPointCount; j++) {
						IntPtr flexPoint = bXMLWriter.AddChildElement(flexVertices, (int)XmlTags.SLX_XYZ);
						bXMLWriter.SetRealArray(flexPoint, p1, 3);
						p1 += 3;
					}
				}
			}

			if (lstMepConnectors.Count > 0) {
				IntPtr connectorsNode = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_CONNECTORS);
				writeConnectorData(bXMLWriter, connectorsNode);
			}

			if (lstMemberProperties.Count > 0) {
				IntPtr propertiesNode = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_PROPERTIES);
				writePropertyData(bXMLWriter, propertiesNode);
			}
		}

		private void writeConnectorData(m.bXMLWrapper bXMLWriter, IntPtr slx_root) {
			foreach (MepConnector mepConn in lstMepConnectors) {
				mepConn.WriteXml(bXMLWriter, slx_root);
			}
		}

		private void writePropertyData(m.bXMLWrapper bXMLWriter, IntPtr slx_root) {
			object valueObj = null;
			string fieldName = string.Empty;
			Type valType = null;

			//	group
			bXMLWriter.SetTextAttribute(slx_root, (int)XmlTags.SLX_GROUP, "ACAD MEP Part Data");

			foreach (KeyValuePair<string, object> kvp in lstMemberProperties) {
				IntPtr property = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_PROPERTY);
				fieldName = kvp.Key;
				valueObj = kvp.Value;
				// The runtime type of the boxed value chooses the writer call. double, int and
				// bool come from getPartData, and everything else, including hyperlink strings, is
				// cast to string.
				valType = valueObj.GetType();

				bXMLWriter.SetTextAttribute(property, (int)XmlTags.SLX_NAME, fieldName);

				if(valType == typeof(double))
				{
					//set real
					bXMLWriter.SetTextAttribute(property, (int)XmlTags.SLX_TYPE, "real");
					bXMLWriter.SetReal(property, (double)valueObj);
				}
				else if(valType == typeof(int))
				{
					//set int					
					bXMLWriter.SetTextAttribute(property, (int)XmlTags.SLX_TYPE, "int");
					bXMLWriter.SetInt(property, (int)valueObj);
				}
				else if(valType == typeof(bool))
				{
					//set bool
					bXMLWriter.SetTextAttribute(property, (int)XmlTags.SLX_TYPE, "bool");
					bXMLWriter.SetBool(property, (bool)valueObj);
				}
				else
				{
					//set text			
					bXMLWriter.SetTextAttribute(property, (int)XmlTags.SLX_TYPE, "string");
					bXMLWriter.SetText(property, (string)valueObj);
				}
			}
		}

		#endregion
		#endregion
	}

	/// <summary>
	/// Reads a connector's profile size and geometry when constructed, and later writes them as one
	/// connector element.
	/// </summary>
	internal class MepConnector {
		Autodesk.Aec.Building.DatabaseServices.ConnectionComponentMember mepConn;
		Autodesk.Aec.Building.DatabaseServices.ProfileDefinition profDef;
		Autodesk.Aec.Building.DatabaseServices.Member member;

		public string shape { get; set; }
		public double height { get; set; }
		public double width { get; set; }
		public Vector3d location { get; set; }
		public Vector3d normalVector { get; set; }
		public Vector3d widthVector { get; set; }

		public int index { get; set; }

		public Vector3d projectedOrigin { get; set; }

		public MepConnector(ConnectionComponentMember conn, TransactionManager mTransMgr, Member memberObj, int connIndex) {
			mepConn = conn;
			member = memberObj;
			index = connIndex;

			// Needs the export transaction to be open. The cast fails if the profile id is not a
			// ProfileDefinition.
			profDef = (ProfileDefinition)mTransMgr.GetObject(mepConn.ProfileId, OpenMode.ForRead);
			shape = getMepConnectorShape();
			height = getMepConnectorHeight();
			width = getMepConnectorWidth();
			location = getMepConnectorPosition();
			normalVector = getMepConnectorDirection();
			widthVector = getMepConnectorWidthVector();
		}

		#region "Get MEP Connector Properties"
		private string getMepConnectorShape() {
			string ShapeName = string.Empty;
			ShapeName = profDef.ProfileShape.ToString();
			return ShapeName;
		}

		private double getMepConnectorHeight() {
			double Height = 0.0;
			Height = profDef.NominalHeight;
			return Height;
		}

		private double getMepConnectorWidth() {
			double Width = 0.0;
			Width = profDef.NominalWidth;
			return Width;
		}

		private Vector3d getMepConnectorPosition() {
			Vector3d position = mepConn.Point.GetAsVector();
			return position;
		}

		private Vector3d getMepConnectorDirection() {
			// The member's layout direction at the connector point, written as the norm element.
			Vector3d direction = member.GetLayoutNodeDirectionAtPoint(mepConn.Point);
			return direction;
		}

		private Vector3d getMepConnectorWidthVector() {
			// The Y axis of the node's coordinate system is taken as the width direction and
			// written as the right element.
			Matrix3d nodeCS  = member.GetLayoutNodeCoordinateSystem(index);
			Vector3d widthVec = nodeCS.CoordinateSystem3d.Yaxis;
			return widthVec;
		}
		#endregion

		#region "Write to Buffer"
		/// <summary>
		/// Writes source (always false), shape, height, width, origin, norm and right under a new
		/// connector element. The pt buffer is reused for the three vectors, and each is written
		/// before it is overwritten.
		/// </summary>
		public unsafe void WriteXml(m.bXMLWrapper bXMLWriter, IntPtr slx_root) {

			double[] pt = new double[3];

			IntPtr slx_connector = bXMLWriter.AddChildElement(slx_root, (int)XmlTags.SLX_CONNECTOR);	//connectors

			//canSetTransform
			IntPtr slx_canSetTransform = bXMLWriter.AddChildElement(slx_connector, (int)XmlTags.SLX_SOURCE);
			bXMLWriter.SetTextAttribute(slx_canSetTransform, (int)XmlTags.SLX_TYPE, "bool");
			bXMLWriter.SetBool(slx_canSetTransform, false);
			//shape

			IntPtr slx_Shape = bXMLWriter.AddChildElement(slx_connector, (int)XmlTags.SLX_SHAPE);
			bXMLWriter.SetText(slx_Shape, shape);

			//height
			IntPtr slx_height = bXMLWriter.AddChildElement(slx_connector, (int)XmlTags.SLX_HEIGHT);
			bXMLWriter.SetTextAttribute(slx_height, (int)XmlTags.SLX_TYPE, "real");
			bXMLWriter.SetReal(slx_height, height);

			//width
			IntPtr slx_width = bXMLWriter.AddChildElement(slx_connector, (int)XmlTags.SLX_WIDTH);
			bXMLWriter.SetTextAttribute(slx_width, (int)XmlTags.SLX_TYPE, "real");
			bXMLWriter.SetReal(slx_width, width);

			//origin
			IntPtr slx_origin = bXMLWriter.AddChildElement(slx_connector, (int)XmlTags.SLX_ORIGIN);
			bXMLWriter.SetTextAttribute(slx_origin, (int)XmlTags.SLX_TYPE, "real[3]");
			pt[0] = location.X;
			pt[1] = location.Y;
			pt[2] = location.Z;

			fixed (double* p_data = &pt[0]) {
				double* p1 = p_data;
				bXMLWriter.SetRealArray(slx_origin, p1, 3);
			}

			//norm
			IntPtr slx_norm = bXMLWriter.AddChildElement(slx_connector, (int)XmlTags.SLX_NORM);
			bXMLWriter.SetTextAttribute(slx_norm, (int)XmlTags.SLX_TYPE, "real[3]");
			pt[0] = normalVector.X;
			pt[1] = normalVector.Y;
			pt[2] = normalVector.Z;
			fixed (double* p_data = &pt[0]) {
				double* p1 = p_data;
				bXMLWriter.SetRealArray(slx_norm, p1, 3);
			}

			//right
			IntPtr slx_right = bXMLWriter.AddChildElement(slx_connector, (int)XmlTags.SLX_RIGHT);
			bXMLWriter.SetTextAttribute(slx_right, (int)XmlTags.SLX_TYPE, "real[3]");
			pt[0] = widthVector.X;
			pt[1] = widthVector.Y;
			pt[2] = widthVector.Z;
			fixed (double* p_data = &pt[0]) {
				double* p1 = p_data;
				bXMLWriter.SetRealArray(slx_right, p1, 3);
			}
		}
		#endregion
	}

	/// <summary>
	/// Type tests that decide which parts are exported and which are read as flex parts.
	/// </summary>
	public static class Utils {
		/// <summary>
		/// True when the member is a duct, duct fitting, flex duct, multi-view part, pipe, pipe
		/// fitting, cable tray, cable tray fitting, conduit or conduit fitting, as the checks below
		/// test in turn.
		/// </summary>
		public static bool isMEPExportObject(Autodesk.Aec.Building.DatabaseServices.Member memberObj) {
			bool Flag = false;

			if (memberObj is Autodesk.Aec.Building.Hvac.DatabaseServices.Duct) {
				Flag = true;
			} else if (memberObj is Autodesk.Aec.Building.Hvac.DatabaseServices.DuctFitting) {
				Flag = true;
			} else if (memberObj is Autodesk.Aec.Building.Hvac.DatabaseServices.DuctFlex) {
				Flag = true;
			} else if (memberObj is Autodesk.Aec.Building.DatabaseServices.MultiViewPart) {
				Flag = true;
			} else if (memberObj is Autodesk.Aec.Building.Piping.DatabaseServices.Pipe) {
				Flag = true;
			} else if (memberObj is Autodesk.Aec.Building.Piping.DatabaseServices.PipeFitting) {
				Flag = true;
			} else if (memberObj is Autodesk.Aec.Building.Elec.DatabaseServices.CableTray) {
				Flag = true;
			} else if (memberObj is Autodesk.Aec.Building.Elec.DatabaseServices.CableTrayFitting) {
				Flag = true;
			} else if (memberObj is Autodesk.Aec.Building.Elec.DatabaseServices.Conduit) {
				Flag = true;
			} else if (memberObj is Autodesk.Aec.Building.Elec.DatabaseServices.ConduitFitting) {
				Flag = true;
			} else if (memberObj == null) {
				Flag = true;
			}
			return Flag;
		}

		/// <summary>
		/// True for DuctFlex and PipeFlex, the two types getFlexPoints reads coordinates from.
		/// </summary>
		public static bool isFlex(Autodesk.Aec.Building.DatabaseServices.Member memberObj) {
			bool Flag = false;

			if (memberObj is Autodesk.Aec.Building.Hvac.DatabaseServices.DuctFlex ||
				memberObj is Autodesk.Aec.Building.Piping.DatabaseServices.PipeFlex) {
				Flag = true;
			}

			return Flag;
		}
	}
}
