/*
 * Keeps editable copies of a triangle-mesh entity's textures and of its first mesh's material
 * colours, and writes them onto the meshes before every normal render. Initialize loads the
 * recorded texture files, adds every other non-null texture slot to the list and copies the
 * ambient, diffuse and specular colours of mesh 0. The Change methods edit these lists, and Render
 * applies them, so an edit shows on the next rendered frame.
 */
using System;
using EvdeMex.Xml;
using System.Collections.Generic;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Xna.Framework.Graphics;
using Transform = Microsoft.Robotics.PhysicalModel.Transform;

using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Engine;

using Microsoft.Robotics.Simulation.Partners;
using Microsoft.Robotics.Simulation.Channels;
using Axis = EvdeMex.Security.Axis;
using EvdeMex.Robotics.Reconstruction.Sound;

using EvdeMex.Robotics.Reconstruction.Common;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    [DataContract()]
    public class SimplyTriangleMeshEnvironmentEntity : SerializableTriangleMeshEnvironmentEntity, 
        SimplyMaterializableEntity
   {
        /// <summary>
        /// One entry per overridden texture slot, keyed by mesh_index and texture_index.
        /// </summary>
        private List<MeshTextureProperties> texture_list;
        /// <summary>
        /// One entry per rendering material of Meshes[0]; empty until Initialize fills it.
        /// </summary>
        private List<MeshMaterialProperties> material_list;

        public SimplyTriangleMeshEnvironmentEntity()
        {
            material_list = new List<MeshMaterialProperties>();
            texture_list = new List<MeshTextureProperties>();
        }

        /// <summary>
        /// Passes no physics shape to the base class; a non-null texture is recorded for mesh 0,
        /// slot 0 and is loaded later in Initialize.
        /// </summary>
        public SimplyTriangleMeshEnvironmentEntity(Vector3 pos, string name, string texture)
            : base(pos, name, null)
        {
            material_list = new List<MeshMaterialProperties>();
            texture_list = new List<MeshTextureProperties>();
            
            if(texture != null)
            {
                texture_list.Add(new MeshTextureProperties(texture, null, 0, 0));
            }

        }

        public void ChangeMaterialAt(int mIndex, int tIndex, string file)
        {
            // Before initialization the call returns without recording anything, so the new file
            // is not kept for Initialize either.
            if (!HasBeenInitialized) return; //Otherwise System.Null... Exception

            // Every entry matching both indices is updated, and a slot with no entry is left as it
            // is. Each struct is copied out, edited and stored back because the list indexer
            // returns a copy.
            for(int i = 0; i < texture_list.Count; i++)
            {
                MeshTextureProperties texture = texture_list[i];
                if (texture.mesh_index == mIndex && texture.texture_index == tIndex)
                {
                    texture.file = file;
                    texture.texture = SimulationEngine.ResourceCache.CreateTextureFromFile(Device, texture.file);
                    texture_list[i] = texture;
                }
                    
            }
           

        }

        public void ChangeAmbientAt(int index, ColorValue color)
        {
            // Before Initialize the list is empty, so every index is ignored. A negative index
            // passes this test, and the list indexer then throws ArgumentOutOfRangeException.
            if(index < material_list.Count)
            {
                MeshMaterialProperties mat = material_list[index];
                mat.ambient = color;
                material_list[index] = mat;
            }
        }

        public void ChangeDiffuseAt(int index, ColorValue color)
        {
            if (index < material_list.Count)
            {
                MeshMaterialProperties mat = material_list[index];
                mat.diffuse = color;
                material_list[index] = mat;
            }
        }

        public void ChangeSpecularAt(int index, ColorValue color)
        {
            if (index < material_list.Count)
            {
                MeshMaterialProperties mat = material_list[index];
                mat.specular = color;
                material_list[index] = mat;
            }
        }

        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            base.Initialize(device, physicsEngine);

            // Loads the file of each entry recorded so far, including the constructor's texture.
            for(int i = 0; i < texture_list.Count; i++)
            {
                MeshTextureProperties texture = texture_list[i];
                texture.texture = SimulationEngine.ResourceCache.CreateTextureFromFile(device, texture.file);
                texture_list[i] = texture;
            }

            // Adds the remaining non-null slots under the texture's Name so that ChangeMaterialAt
            // can reach them later. Example: if mesh 0 has two slots and (0, 0) was recorded, only
            // (0, 1) is added. These entries keep the mesh's own texture and are not reloaded.
            for(int i = 0; i < Meshes.Count; i++)
            {
                for(int j = 0; j < Meshes[i].Textures.Length; j++)
                {
                    bool isInList = false;
                    foreach(MeshTextureProperties tex in texture_list)
                    {
                        if(i == tex.mesh_index && j == tex.texture_index)
                        { 
                            isInList = true; 
                            break;
                        }
                    }
                    if(!isInList)
                        if (Meshes[i].Textures[j] != null)
                            texture_list.Add(new MeshTextureProperties(Meshes[i].Textures[j].Name, Meshes[i].Textures[j], i, j));
                }
            }

            // Colours come from mesh 0 only, one entry per rendering material, in the order Render
            // writes them back.
            for(int i = 0; i < Meshes[0].RenderingMaterials.Length; i++)
            {
                material_list.Add(new MeshMaterialProperties(Meshes[0].RenderingMaterials[i].AmbientColor,
                                                             Meshes[0].RenderingMaterials[i].DiffuseColor,
                                                             Meshes[0].RenderingMaterials[i].SpecularColor));
            }


        }

        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
            // Reflection-map passes return before base.Render, so the entity is not drawn into
            // reflection maps.
            if (renderMode == VisualEntity.RenderMode.ReflectionMap) return;
            

            // Listed textures are rewritten into their slots on every frame, so they override any
            // other change made to those slots.
            foreach(MeshTextureProperties texture in texture_list)
            {
                Meshes[texture.mesh_index].Textures[texture.texture_index] = texture.texture;
            }
            // Indexes material_list in step with mesh 0's rendering materials, which relies on the
            // one-to-one entries Initialize added.
            for (int i = 0; i < Meshes[0].RenderingMaterials.Length; i++)
            {
                Meshes[0].RenderingMaterials[i].AmbientColor = material_list[i].ambient;
                Meshes[0].RenderingMaterials[i].DiffuseColor = material_list[i].diffuse;
                Meshes[0].RenderingMaterials[i].SpecularColor = material_list[i].specular;
            }
            base.Render(renderMode, transforms, currentCamera);
        }

        #region Structs für zusätzliche Shader-Settings...
        /// <summary>
        /// Value type: a copy taken from texture_list must be written back for a change to take
        /// effect.
        /// </summary>
        private struct MeshTextureProperties
        {
            public string file;
            public Texture texture;
            public int mesh_index, texture_index;

            public MeshTextureProperties(string file, Texture texture, int mesh_index, int texture_index)
            {
                this.file = file;
                this.texture = texture;
                this.mesh_index = mesh_index;
                this.texture_index = texture_index;
            }

        }

       
        private struct MeshMaterialProperties
        {
            public ColorValue ambient, diffuse, specular;

            public MeshMaterialProperties(ColorValue ambient, ColorValue diffuse, ColorValue specular)
            {
                this.ambient = ambient;
                this.diffuse = diffuse;
                this.specular = specular;
            }

        }
        #endregion

        /// <summary>
        /// Indexes at or past Count, including every index before Initialize, return a
        /// default-constructed ColorValue.
        /// </summary>
        public ColorValue GetAmbientAt(int i)
        {
            if(i < material_list.Count)
            {
                return material_list[i].ambient;
            }
            return new ColorValue();
        }

    }
}
