// Written by hand in place of the partial that the WPF markup compiler generates from
// UctUrun2.xaml (obj/.../UctUrun2.g.cs), since that compiler does not run in this build: the 13
// x:Name fields and InitializeComponent, which creates the named elements in the XAML's order
// inside its Grid and wires the TextBox's TextChanged as the XAML does. Keep it in step with
// UctUrun2.xaml.
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class UcTank
    {
        internal Rectangle rectangle1;
        internal Image image1;
        internal Label lblSicaklik;
        internal Label lblSuSeviyesi;
        internal Image image2;
        internal Image image3;
        internal Label lblYakitSeviyesi;
        internal Label lblDolulukOran;
        internal Label lblYakitMiktar;
        internal Label lblTankKodu;
        internal Label lblTankAdi;
        internal Image imageUyari;
        internal TextBox tb_Virtual;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;

            Grid grid = new Grid();
            rectangle1 = new Rectangle();
            image1 = new Image();
            lblSicaklik = new Label();
            lblSuSeviyesi = new Label();
            image2 = new Image();
            image3 = new Image();
            lblYakitSeviyesi = new Label();
            lblDolulukOran = new Label();
            lblYakitMiktar = new Label();
            lblTankKodu = new Label();
            lblTankAdi = new Label();
            imageUyari = new Image();
            tb_Virtual = new TextBox();
            tb_Virtual.TextChanged += textboxData_TextChanged;

            grid.Children.Add(rectangle1);
            grid.Children.Add(image1);
            grid.Children.Add(lblSicaklik);
            grid.Children.Add(lblSuSeviyesi);
            grid.Children.Add(image2);
            grid.Children.Add(image3);
            grid.Children.Add(lblYakitSeviyesi);
            grid.Children.Add(lblDolulukOran);
            grid.Children.Add(lblYakitMiktar);
            grid.Children.Add(lblTankKodu);
            grid.Children.Add(lblTankAdi);
            grid.Children.Add(imageUyari);
            grid.Children.Add(tb_Virtual);
            this.Content = grid;
        }
    }
}
