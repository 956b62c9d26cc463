using System;
using System.IO;

namespace CommonClasses
{
	/// <summary>
	/// Summary description for STL_Object.
	/// </summary>
	public class STL_Object
	{
		public System.Collections.Generic.List<Poligon> Poligoni;
		public Point3d MinValues;
		public Point3d MaxValues;
		private Point3d MinInit;
		private Point3d MaxInit;
		private bool mChanged;
		public int ObjectIndex;

		public STL_Object()
		{
			MinValues=new Point3d(0,0,0);
			MaxValues=new Point3d(0,0,0);
			MinInit=new Point3d(0,0,0);
			MaxInit=new Point3d(0,0,0);
			mChanged=false;
			ObjectIndex=-1;

		}


		public bool Changed
		{
			get{return mChanged;}
		}

		public bool LoadSTL(string filename)
		{
			bool IsBinary=false;
			bool Ok=false;

			//Kontrola da li je fajl bin ili ascii
			try
			{
				FileStream FS=File.OpenRead(filename);
				BinaryReader BR=new BinaryReader(FS);

				string Solid=new string(BR.ReadChars(5));
				
				// A file starting with the five characters "solid" is treated as text unless its
				// length equals 84 bytes plus 50 bytes per triangle counted at byte 80; anything
				// else, or a failure to read, goes to the binary loader only if the read
				// succeeded, otherwise IsBinary stays false and the text loader is tried.
				if(Solid=="solid")
				{
					IsBinary=false;
					if(FS.Length>=84)
					{
						FS.Seek(80,SeekOrigin.Begin);
						uint Count=BR.ReadUInt32();
						if(84+50*(long)Count==FS.Length)
						{
							IsBinary=true;
						}
					}
				}
				else
				{
					IsBinary=true;
				}


				BR.Close();
				FS.Close();
			}
			catch
			{
			}

			//otvara se fajl i ucitava se u zavisnosti od toga da li je bin ili ascii
			if (IsBinary)
			{
				Ok=LoadBinarySTL(filename);
			}
			else
			{
				Ok=LoadAsciiSTL(filename);
			}
			
			return Ok;
		}

		private bool LoadBinarySTL(string filename)
		{
			FileStream FS=null;
			BinaryReader BR=null;

			this.Poligoni=new System.Collections.Generic.List<Poligon>();

			try
			{
				//fajl se otvara za citanje
				FS=File.OpenRead(filename);
				//ovaj objekat za binarno ucitavanje omogucava jednostavno citanje iz stream-a
				BR=new BinaryReader(FS);

				//u ovih prvih 80 bytes se nalazi header, ali se on zanemaruje
				string header=System.Text.Encoding.ASCII.GetString(BR.ReadBytes(80));

				//strana koja se sledece ucitava je broj poligona
				int PolyCount=BR.ReadInt32();
				// Each record is 50 bytes: 12 floats of 4 bytes for normal and three vertices,
				// then a 2-byte attribute, so reading must stay in this exact order.
				for(int lcv=1;lcv<=PolyCount;lcv++)
				{
					Poligon P=new Poligon();

					P.Normala=new Point3d(BR.ReadSingle(),BR.ReadSingle(),BR.ReadSingle());

					P.Vertex1=new Point3d(BR.ReadSingle(),BR.ReadSingle(),BR.ReadSingle());
					P.Vertex2=new Point3d(BR.ReadSingle(),BR.ReadSingle(),BR.ReadSingle());
					P.Vertex3=new Point3d(BR.ReadSingle(),BR.ReadSingle(),BR.ReadSingle());

					this.Poligoni.Add(P);

					CheckMinMaxValues(P);

					//Posto se ovim procitalo 12 floats po trouglu, a svaki float sadrzi 4 bytes onda se sada to izrazava u bytes i dobija se 48 bytes
					//a na kraju skunca atribut coji nije koritsen i koji je 2 bytes pa se to cita ponovo da se pomere na sledeci poligon
					BR.ReadBytes(2);
				}

				BR.Close();
				FS.Close();
			
				// On any exception the method returns false, and Poligoni keeps the triangles read
				// before the failure.
				return true;
			}
			catch
			{
			}
			finally
			{
                if (BR != null)
                {
                    BR.Close();
                }
                if (FS != null)
                {
                    FS.Close();
                }
			}

			return false;
		}

		private bool LoadAsciiSTL(string filename)
		{
			StreamReader SR=null;
			this.Poligoni=new System.Collections.Generic.List<Poligon>();

			string Line;
			double [] N;
			double [] V1;
			double [] V2;
			double [] V3;

			try
			{
				SR=new StreamReader(filename);
				N=new double[3];
				V1=new double[3];
				V2=new double[3];
				V3=new double[3];

				int State=0;

				do
				{
					Line=SR.ReadLine();

					if(Line!=null)
					{
		
						int FacetNormalIndex=Line.IndexOf("facet normal");
						int VertexIndex=Line.IndexOf("vertex");
						// "endfacet" does not contain "facet normal" or "vertex", so checking in
						// this order keeps each line in one branch.
						int EndFacetIndex=Line.IndexOf("endfacet");

						if(FacetNormalIndex>-1)
						{
							N=ProcitajBrojeve(Line.Substring(FacetNormalIndex+"facet normal".Length));
							State++;
						}
						else if(VertexIndex>-1)
						{
							switch(State)
							{
								case 1:
									V1=ProcitajBrojeve(Line.Substring(VertexIndex+"vertex".Length));
									State++;
									break;
								case 2:
									V2=ProcitajBrojeve(Line.Substring(VertexIndex+"vertex".Length));
									State++;
									break;
								case 3:
									V3=ProcitajBrojeve(Line.Substring(VertexIndex+"vertex".Length));
									State++;
									break;
									default:
									break;
							}
						}
						else if(EndFacetIndex>-1)
						{
							// Only a facet that received a normal and three vertices is added;
							// State 4 is reached only after "facet normal" then three "vertex"
							// lines, so a facet with fewer vertices is dropped when endfacet
							// resets nothing and the next normal raises State further.
							if(State>=4)
							{
								//dodati trougao u listu
								Poligon tri=new Poligon();

								tri.Normala=new Point3d(N[0],N[1],N[2]);
								tri.Vertex1=new Point3d(V1[0],V1[1],V1[2]);
								tri.Vertex2=new Point3d(V2[0],V2[1],V2[2]);
								tri.Vertex3=new Point3d(V3[0],V3[1],V3[2]);

								this.Poligoni.Add(tri);

								CheckMinMaxValues(tri);

								State=0;

							}
						}

					}
				}
				while(Line!=null);
				
				
				SR.Close();

				return true;
			}
			catch
			{
			}
			finally
			{
				if(SR!=null)
				{
					SR.Close();
				}
			}

			return false;
		}

		private double [] ProcitajBrojeve(string st)
		{
			// Always returns three values, defaulting to 0 for any part that cannot be read.
			double [] T={0,0,0}; //ovo je inicijalizacija
			double K;
			int In;

			st=st.Trim(); //trim se koristi da se izbace blank simboli sa pocetka i sa kraja stringa

			In=st.IndexOf(" "); //trazi se space
			// In must be above 0 because the string was trimmed; if no space is found all three
			// values stay 0.
			if(In>0)
			{
				// Values are normalized through Funkcije.PrepareNumberString before parsing; a
				// value that fails to parse becomes 0.
				if(Double.TryParse(Funkcije.PrepareNumberString(st.Substring(0,In)),out K))
				{
					T[0]=K;
					st=st.Substring(In);
					st=st.Trim();

					In=st.IndexOf(" ");
					// If only two numbers are present, T[1] and T[2] stay 0.
					if(In>-1) //ovde mora da se stavi samo > -1 zato sto ako stavimo da situacija 
						//kada dobijemo 0 za In tj. kada se u stringu pojavi prvo space
						//znaci da su to u text bili razmaci koji su prethodno Trim-ovani
					{
						if(Double.TryParse(Funkcije.PrepareNumberString(st.Substring(0,In)),out K))
						{
							T[1]=K;
							st=st.Substring(In);
							st=st.Trim();
							
							if(Double.TryParse(Funkcije.PrepareNumberString(st),out K))
								T[2]=K;
							else
								T[2]=0;
						}
						else
						{
							T[1]=0;
						}
					}
				}
				else
				{
					T[0]=0;
				}
			}

			return T; //vraca double array od 3 elementa
		}

		private void CheckMinMaxValues(Poligon P)
		{
			CheckMinMaxValuesForVertex(P.Vertex1);
			CheckMinMaxValuesForVertex(P.Vertex2);
			CheckMinMaxValuesForVertex(P.Vertex3);
		}
		
		private void CheckMinMaxValuesForVertex(Point3d Vertex)
		{
			// MinInit/MaxInit act as per-axis "already set" flags: 0 means no vertex seen yet, so
			// the first vertex always overwrites the zeroed bounds; without this a model lying
			// entirely at positive coordinates would keep 0 as its minimum.
			if(MinValues.X>Vertex.X|(MinInit.X==0))
			{
				MinValues.X=Vertex.X;
				MinInit.X=1;
			}

			if(MinValues.Y>Vertex.Y|(MinInit.Y==0))
			{
				MinValues.Y=Vertex.Y;
				MinInit.Y=1;
			}

			if(MinValues.Z>Vertex.Z|(MinInit.Z==0))
			{
				MinValues.Z=Vertex.Z;
				MinInit.Z=1;
			}

			if(MaxValues.X<Vertex.X|(MaxInit.X==0))
			{
				MaxValues.X=Vertex.X;
				MaxInit.X=1;
			}

			if(MaxValues.Y<Vertex.Y|(MaxInit.Y==0))
			{
				MaxValues.Y=Vertex.Y;
				MaxInit.Y=1;
			}

			if(MaxValues.Z<Vertex.Z|(MaxInit.Z==0))
			{
				MaxValues.Z=Vertex.Z;
				MaxInit.Z=1;
			}

		}



		/// <summary>
		/// Requires a loaded model; Poligoni is null until one of the load methods has run.
		/// </summary>
		public void Translate(double dX,double dY,double dZ)
		{
			for(int lcv=0;lcv<Poligoni.Count;++lcv)
			{
				// Point3d is read, offset and written back, which is needed if Point3d is a value
				// type, since offsetting the returned copy would not change the stored vertex.
				Point3d V1=Poligoni[lcv].Vertex1;
				V1.Offset(dX,dY,dZ);
				Poligoni[lcv].Vertex1=V1;

				Point3d V2=Poligoni[lcv].Vertex2;
				V2.Offset(dX,dY,dZ);
				Poligoni[lcv].Vertex2=V2;

				Point3d V3=Poligoni[lcv].Vertex3;
				V3.Offset(dX,dY,dZ);
				Poligoni[lcv].Vertex3=V3;
			}

			// Bounds are shifted by the same amount instead of being recomputed, e.g. min X 2 with
			// dX 3 becomes 5.
			MinValues.Offset(dX,dY,dZ);
			MaxValues.Offset(dX,dY,dZ);

			mChanged=true;
		}
	}
}
