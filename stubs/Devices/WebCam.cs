// Stand-in for the webcam device service of the robotics runtime: its proxy and a service that keeps the
// last frame it was given (a renderer's output is plain) and answers QueryFrame at the asked size. On a
// simulated camera (named by an "Entity" partner), its frames, until one is given, are blank at the camera's size.
// Written from the project's calls.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.PhysicalModel.Proxy;
using Microsoft.Robotics.Simulation.Engine;
using W3C.Soap;

namespace Microsoft.Robotics.Services.WebCam.Proxy
{
    public sealed class Contract
    {
        public const string Identifier = "http://www.devices.example/robotics/2009/webcam.html";
    }

    /// <summary>A frame: 24 bit pixels, blue green red, row by row from the top.</summary>
    [DataContract]
    public class WebCamState
    {
        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public int Height { get; set; }

        [DataMember]
        public byte[] Frame { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }
    }

    /// <summary>Asks for the current frame at a size; with the Bmp format the frame is a bitmap file, else raw pixels.</summary>
    [DataContract]
    public class QueryFrameRequest
    {
        [DataMember]
        public Guid Format { get; set; }

        [DataMember]
        public Vector2 Size { get; set; }
    }

    [DataContract]
    public class QueryFrameResponse
    {
        [DataMember]
        public Guid Format { get; set; }

        [DataMember]
        public Size Size { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        [DataMember]
        public byte[] Frame { get; set; }
    }

    public class Get : Get<GetRequestType, PortSet<WebCamState, Fault>>
    {
    }

    public class QueryFrame : Query<QueryFrameRequest, PortSet<QueryFrameResponse, Fault>>
    {
        public QueryFrame() { }
        public QueryFrame(QueryFrameRequest body) : base(body) { }
    }

    /// <summary>A new frame; notified to subscribers.</summary>
    public class UpdateFrame : Update<WebCamState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public UpdateFrame() { }
        public UpdateFrame(WebCamState body) : base(body) { }
    }

    public class WebCamOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, QueryFrame, UpdateFrame, Subscribe>
    {
        public PortSet<QueryFrameResponse, Fault> QueryFrame()
        {
            return QueryFrame(new QueryFrameRequest());
        }

        public PortSet<QueryFrameResponse, Fault> QueryFrame(QueryFrameRequest request)
        {
            QueryFrame query = new QueryFrame(request);
            Post(query);
            return query.ResponsePort;
        }

        public PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params Type[] types)
        {
            return DeviceOperations.Subscribe(this, notificationPort, types);
        }
    }

    /// <summary>A webcam: UpdateFrame gives it a frame (and notifies it); QueryFrame answers it scaled to the asked size.</summary>
    [Contract(Contract.Identifier)]
    public class WebCamService : DeviceService
    {
        const int DefaultWidth = 320;
        const int DefaultHeight = 240;

        [ServiceState]
        WebCamState _state = Blank(DefaultWidth, DefaultHeight);

        [ServicePort("/webcam", AllowMultipleInstances = true)]
        WebCamOperations _mainPort = new WebCamOperations();

        string _cameraName;
        bool _given;

        public WebCamService(DsspServiceCreationPort creationPort) : base(creationPort)
        {
        }

        /// <summary>A black frame of this size, taken now.</summary>
        static WebCamState Blank(int width, int height)
        {
            WebCamState blank = new WebCamState();
            blank.Width = width;
            blank.Height = height;
            blank.Frame = new byte[width * height * 3];
            blank.TimeStamp = DateTime.Now;
            return blank;
        }

        protected override void Start()
        {
            base.Start();
            PartnerType entity = FindPartner(new XmlQualifiedName("Entity"), ServiceInfo.PartnerList);
            if (entity != null && entity.Service != null)
            {
                _cameraName = new Uri(entity.Service).AbsolutePath.Trim('/');
            }
        }

        /// <summary>
        /// Frames reach this stub only through UpdateFrame. The runtime's webcam service gets its
        /// frames from the camera device it captures from, and this stub opens no device.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void UpdateFrameHandler(UpdateFrame update)
        {
            _state = update.Body;
            _given = true;
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification<UpdateFrame>(_submgrPort, update);
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void QueryFrameHandler(QueryFrame query)
        {
            // The runtime's simulated webcam renders each frame from this camera entity. Here the
            // entity only sets the size of the blank frame, and once any frame has been given,
            // that frame's size is kept even if the entity's view size differs.
            CameraEntity camera = _cameraName == null ? null : SimulationEngine.Find(_cameraName) as CameraEntity;
            if (camera != null && !_given && (_state.Width != camera.ViewSizeX || _state.Height != camera.ViewSizeY))
            {
                _state = Blank(camera.ViewSizeX, camera.ViewSizeY);
            }
            WebCamState state = _state;
            int width = query.Body.Size.X >= 1 ? (int)query.Body.Size.X : state.Width;
            int height = query.Body.Size.Y >= 1 ? (int)query.Body.Size.Y : state.Height;
            byte[] pixels = new byte[width * height * 3];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    Array.Copy(state.Frame, ((y * state.Height / height) * state.Width + x * state.Width / width) * 3, pixels, (y * width + x) * 3, 3);
                }
            }
            QueryFrameResponse response = new QueryFrameResponse();
            response.Format = query.Body.Format;
            response.Size = new Size(width, height);
            response.TimeStamp = state.TimeStamp;
            response.Frame = query.Body.Format == ImageFormat.Bmp.Guid ? ToBitmapFile(pixels, width, height) : pixels;
            query.ResponsePort.Post(response);
        }

        static byte[] ToBitmapFile(byte[] pixels, int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        int i = (y * width + x) * 3;
                        bitmap.SetPixel(x, y, Color.FromArgb(pixels[i + 2], pixels[i + 1], pixels[i]));
                    }
                }
                MemoryStream stream = new MemoryStream();
                bitmap.Save(stream, ImageFormat.Bmp);
                return stream.ToArray();
            }
        }
    }
}
